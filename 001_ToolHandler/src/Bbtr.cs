using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Holds the run settings handed over at start.
	/// </summary>
	internal static class Bbtr
	{
		/// <summary>The settings given to E.</summary>
		internal static Ttdw C { get; private set; }

		internal static void E(Ttdw md)
		{
			C = md;
		}
	}
}
