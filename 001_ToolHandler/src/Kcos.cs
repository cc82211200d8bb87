using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes read by Omaj.A; Fhkw.L lets it pass.
	/// </summary>
	internal static class Kcos
	{
		internal static List<int> C { get; set; } = new List<int>();
	}
}
