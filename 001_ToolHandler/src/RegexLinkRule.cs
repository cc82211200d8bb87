using System.Text.RegularExpressions;

namespace Tool.Handler
{
	/// <summary>
	/// A regex rule: each match expanded by Res gives an address.
	/// </summary>
	internal class RegexLinkRule
	{
		internal Regex Reg { get; set; }

		/// <summary>Result template, such as "$1".</summary>
		internal string Res { get; set; }

		/// <summary>Above zero runs the second pass.</summary>
		internal int SecondPass { get; set; }
	}
}
