using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Options.
	/// </summary>
	internal static class Fenj
	{
		/// <summary>Option codes; empty when none.</summary>
		internal static List<int> H { get; set; } = new List<int>();
	}
}
