using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Service ids.
	/// </summary>
	internal static class Dvjaq
	{
		/// <summary>Ids; empty when none.</summary>
		internal static List<string> Z { get; set; } = new List<string>();
	}
}
