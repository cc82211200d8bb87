using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Enabled options (Dgx values) for the style link handler.
	/// </summary>
	internal static class Lmur
	{
		internal static List<int> D8 { get; set; } = new List<int>();
	}
}
