using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Run by Cec.H with the first page before the pages are written.
	/// </summary>
	internal static class Jude
	{
		internal static void Rm(D6 d) { }
	}
}
