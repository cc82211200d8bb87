using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Options.
	/// </summary>
	internal static class Dgv
	{
		/// <summary>Option codes; empty when none.</summary>
		internal static List<int> Te { get; set; } = new List<int>();
	}
}
