using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Dpmi
	{
		/// <summary>Keys of the check; null until assigned.</summary>
		internal static List<string> Z { get; set; }
	}
}
