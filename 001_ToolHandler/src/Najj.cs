using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Smwhp.A; null until assigned.
	/// </summary>
	internal static class Najj
	{
		internal static List<Kls> Nu { get; set; }
	}
}
