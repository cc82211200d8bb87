using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Reports collected errors of Imss.Pl.
	/// </summary>
	internal static class CollectedErrorReporter
	{
		internal static void Report(string msg) { Loh.Log(msg, null); }
	}
}
