using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Extra ids joined to Dvjaq.Z by SiteEncodingProbe.ReadEncodingAsync.
	/// </summary>
	internal static class Skha
	{
		internal static List<string> l { get; set; } = new List<string>();
	}
}
