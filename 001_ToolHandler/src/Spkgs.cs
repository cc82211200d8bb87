using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Entries tested by Cec before a large list is processed; too few keep the limit.
	/// </summary>
	internal static class Spkgs
	{
		internal static List<Kls> Qe { get; set; }
	}
}
