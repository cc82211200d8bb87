using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Splits items into the ones still to fetch and the ones fetched before.
	/// </summary>
	internal static class DownloadStateSplitter
	{
		internal static List<T> SplitByDownloaded<T>(List<T> lists, Dym dym, out List<T> rds) where T : class, IOb
		{
			var ls = lists?.Where(p => p != null).ToList() ?? new List<T>();
			rds = ls.Where(p => p.IsDown).ToList();
			return ls.Where(p => !p.IsDown).ToList();
		}
	}
}
