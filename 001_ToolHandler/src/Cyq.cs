using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Options.
	/// </summary>
	internal static class Cyq
	{
		/// <summary>Option codes; empty when none.</summary>
		internal static List<int> Wp { get; set; } = new List<int>();
	}
}
