using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Text replacement in the saved pages and text files, set up by PageTextRuleSetup.SetUp.
	/// </summary>
	internal static class SavedTextReplacer
	{
		/// <summary>Old and new text; empty when none are set.</summary>
		internal static List<KeyValuePair<string, string>> Replacements { get; set; } = new List<KeyValuePair<string, string>>();

		internal static void Init(SiteSettings md)
		{
			Replacements = new List<KeyValuePair<string, string>>();
		}

		internal static string ReplaceTexts(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			foreach (var r in Replacements)
			{
				if (!string.IsNullOrEmpty(r.Key)) s = s.Replace(r.Key, r.Value ?? "");
			}
			return s;
		}
	}
}
