using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Cec.WriteStyleSheets; null until assigned.
	/// </summary>
	internal static class Jwai
	{
		internal static List<Kls> Z { get; set; }
	}
}
