using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Crawl points.
	/// </summary>
	internal static class Canx
	{
		/// <summary>Css crawl points; null until assigned.</summary>
		internal static List<string> I6 { get; set; }
	}
}
