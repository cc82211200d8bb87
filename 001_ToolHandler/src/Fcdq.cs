using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Fcdq
	{
		/// <summary>Key parts; null until assigned.</summary>
		internal static List<string> K { get; set; }
	}
}
