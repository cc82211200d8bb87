using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Agzw.A that takes the site settings.
	/// </summary>
	internal static class Lhvm
	{
		internal static void A(Ttdw md) { }
	}
}
