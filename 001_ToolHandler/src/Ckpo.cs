using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Ckpo
	{
		/// <summary>Entries of the check; null until assigned.</summary>
		internal static List<string> Vq { get; set; }
	}
}
