using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Enabled options read by Ds and PageFetcher (Dun.S).
	/// </summary>
	internal static class Mcz
	{
		internal static List<string> S { get; set; } = new List<string>();
	}
}
