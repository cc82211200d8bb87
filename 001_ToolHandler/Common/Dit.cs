using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Text replacement in the saved pages and text files, set up by Pmsyj.A.
	/// </summary>
	internal static class Dit
	{
		/// <summary>Old and new text; empty when none are set.</summary>
		internal static List<KeyValuePair<string, string>> R { get; set; } = new List<KeyValuePair<string, string>>();

		internal static void A(Ttdw md)
		{
			R = new List<KeyValuePair<string, string>>();
		}

		internal static string B(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			foreach (var r in R)
			{
				if (!string.IsNullOrEmpty(r.Key)) s = s.Replace(r.Key, r.Value ?? "");
			}
			return s;
		}
	}
}
