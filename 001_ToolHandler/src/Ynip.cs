using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes read by AdBlockRemover.RemoveAds; empty or null skips it.
	/// </summary>
	internal static class Ynip
	{
		internal static List<int> Li { get; set; }
	}
}
