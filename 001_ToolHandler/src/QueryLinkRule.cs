using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// A query rule: the attribute of the selected elements gives a file address.
	/// </summary>
	internal class QueryLinkRule
	{
		/// <summary>Css selector.</summary>
		internal string Selector { get; set; }

		/// <summary>Attribute holding the address.</summary>
		internal string Attribute { get; set; }

		/// <summary>Replacements applied to the value, each on its own.</summary>
		internal List<KeyValuePair<string, string>> Replacements { get; set; }

		/// <summary>Text put before the value.</summary>
		internal string Pre { get; set; }

		/// <summary>Text put after the value.</summary>
		internal string End { get; set; }
	}
}
