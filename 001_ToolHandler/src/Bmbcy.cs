using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Image de-duplication switch of the images folder.
	/// </summary>
	internal static class Bmbcy
	{
		/// <summary>True when equal images are stored once.</summary>
		internal static bool D { get; set; }

		internal static void A(Ttdw md)
		{
			D = false;
		}
	}
}
