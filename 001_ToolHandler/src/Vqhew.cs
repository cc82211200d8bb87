using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Reports collected errors of Imss.Pl.
	/// </summary>
	internal static class Vqhew
	{
		internal static void K(string msg) { Loh.Log(msg, null); }
	}
}
