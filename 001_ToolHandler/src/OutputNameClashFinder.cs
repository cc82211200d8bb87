using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Finds output names used by more than one file.
	/// </summary>
	internal static class OutputNameClashFinder
	{
		/// <summary>
		/// Groups the named items by folder and lower-case name, keeping only names shared by items of
		/// different content. names gets every folder and name in use.
		/// </summary>
		internal static Dictionary<string, Dictionary<string, List<T>>> FindClashes<T>(List<T> urls, out HashSet<string> names) where T : class, IOb
		{
			names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var rs = new Dictionary<string, Dictionary<string, List<T>>>(StringComparer.OrdinalIgnoreCase);
			foreach (var p in urls.Where(p => p != null && p.FileName != null && p.FilePath != null))
			{
				names.Add(p.FilePath + p.FileName);
			}
			foreach (var g in urls.Where(p => p != null && p.FileName != null && p.FilePath != null).GroupBy(p => p.FilePath, StringComparer.OrdinalIgnoreCase))
			{
				var d = g.GroupBy(p => p.FileName, StringComparer.OrdinalIgnoreCase)
					.Where(p => p.Select(q => q.Md5Value).Distinct().Count() > 1)
					.ToDictionary(p => p.Key, p => p.ToList(), StringComparer.OrdinalIgnoreCase);
				if (d.Count > 0) rs[g.Key] = d;
			}
			return rs;
		}
	}
}
