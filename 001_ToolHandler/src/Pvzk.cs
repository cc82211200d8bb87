using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes read by Hbp.A; Betj.Z skips the readiness wait.
	/// </summary>
	internal static class Pvzk
	{
		internal static List<int> O { get; set; } = new List<int>();
	}
}
