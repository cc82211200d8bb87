using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Ebql.A that takes the site settings and the start URLs.
	/// </summary>
	internal static class Gckq
	{
		internal static void A(Ttdw md, List<string> urls) { }
	}
}
