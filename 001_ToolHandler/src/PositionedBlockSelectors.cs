using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Absolutely positioned block elements.
	/// </summary>
	internal static class PositionedBlockSelectors
	{
		/// <summary>Selectors of the elements treated as positioned blocks; empty when none.</summary>
		internal static List<string> Selectors { get; set; } = new List<string>();

		internal static void Init(SiteSettings md)
		{
			Selectors = new List<string>();
		}
	}
}
