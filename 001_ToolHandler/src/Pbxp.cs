using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by Phr.B; null until assigned.
	/// </summary>
	internal static class Pbxp
	{
		internal static List<Kls> D { get; set; }
	}
}
