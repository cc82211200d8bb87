using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes tested by L1.B.
	/// </summary>
	internal static class Sle
	{
		internal static List<int> C { get; set; }
	}
}
