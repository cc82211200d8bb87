using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Stored entries read by Hbp in mode 3.
	/// </summary>
	internal static class Zcxd
	{
		internal static List<Kls> Na { get; set; }
	}
}
