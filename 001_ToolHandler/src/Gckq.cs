using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of StartUrlRuleInitializer.InitializeAll that takes the site settings and the start URLs.
	/// </summary>
	internal static class Gckq
	{
		internal static void A(SiteSettings md, List<string> urls) { }
	}
}
