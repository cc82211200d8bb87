using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Ddm.A; null until assigned.
	/// </summary>
	internal static class Grax
	{
		internal static List<Kls> K { get; set; }
	}
}
