using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Bysy
	{
		/// <summary>Entries of the check; null until assigned.</summary>
		internal static List<Kls> W4 { get; set; }
	}
}
