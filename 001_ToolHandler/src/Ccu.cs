using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Ccu
	{
		/// <summary>Entries of the check; null until assigned.</summary>
		internal static List<Kls> S7 { get; set; }
	}
}
