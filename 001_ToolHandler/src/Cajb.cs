using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Absolutely positioned block elements.
	/// </summary>
	internal static class Cajb
	{
		/// <summary>Selectors of the elements treated as positioned blocks; empty when none.</summary>
		internal static List<string> S { get; set; } = new List<string>();

		internal static void A(Ttdw md)
		{
			S = new List<string>();
		}
	}
}
