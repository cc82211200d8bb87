using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Plain text block elements, set up by Lfkt.A.
	/// </summary>
	internal static class Derzh
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(Ttdw md)
		{
			M = false;
		}
	}
}
