using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Text rule set up by PageTextRuleSetup.SetUp; B and C rewrite a page's object and image addresses before its links are read.
	/// </summary>
	internal static class Lqu
	{
		internal static void A(SiteSettings md) { }
		internal static bool B(string s, string hu, Dictionary<string, D6> d, out string r) { r = s; return false; }
		internal static bool C(string s, string hu, Dictionary<string, D17> d, out string r) { r = s; return false; }
	}
}
