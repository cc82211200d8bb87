using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by PageAnalyser.B; null until assigned.
	/// </summary>
	internal static class Pbxp
	{
		internal static List<Kls> D { get; set; }
	}
}
