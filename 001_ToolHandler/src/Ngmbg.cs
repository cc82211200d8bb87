using System;
using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// Address rewrite rules of PageResourceLinkRewriter and StyleSheetLinkRewriter; each returns true with the new value in s when a rule applies.
	/// </summary>
	internal static class Ngmbg
	{
		internal static void Dfa(ref HtmlDocument doc) { }
		internal static bool B1(ref string s) => false;
		internal static bool C(string u, ref string s) => false;
		internal static bool D(string u, ref string s) => false;
		internal static bool E1(string u, ref string s) => false;
		internal static bool F(string u, ref string s) => false;
		internal static bool G(string u, ref string s) => false;
		internal static bool Hl(string u, string h, ref string s, Action a) => false;
	}
}
