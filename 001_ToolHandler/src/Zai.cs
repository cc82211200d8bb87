using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Stored entries read by Ddm.
	/// </summary>
	internal static class Zai
	{
		internal static List<Kls> Pm { get; set; }
	}
}
