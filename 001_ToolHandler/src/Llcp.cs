using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Fph.Gcdu; null until assigned.
	/// </summary>
	internal static class Llcp
	{
		internal static List<Kls> It { get; set; }
	}
}
