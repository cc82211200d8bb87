using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Addresses of the key service; none is known, so no request is made.
	/// </summary>
	internal static class Dlst
	{
		internal static List<string> B() => new List<string>();
	}
}
