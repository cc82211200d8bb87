using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Gram.A; null until assigned.
	/// </summary>
	internal static class Mwvh
	{
		internal static List<Kls> S { get; set; }
	}
}
