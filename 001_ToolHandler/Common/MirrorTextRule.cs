using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Text rule of the mirror's pages and text files, on when D is set: A hands it the stored
	/// texts it works with, C runs on each page's document, B on the text after its links are
	/// rewritten. No setting turns it on; with it off every page passes unchanged.
	/// </summary>
	internal static class MirrorTextRule
	{
		internal static bool Enabled { get; set; }

		internal static void A(Func<List<string>> f) { }

		internal static void C(ref HtmlDocument doc) { }

		internal static string B(string text, Cts cts, Rpt rpt) => text;
	}
}
