using System.Collections.Generic;

namespace Tool.Handler {
	/// <summary>
	/// Addresses of the upload service; none is configured.
	/// </summary>
	internal static class Ycst
	{
		internal static List<string> D() => new List<string>();
	}
}
