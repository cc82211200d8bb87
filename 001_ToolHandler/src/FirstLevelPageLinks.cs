using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Stored first-page links of a host.
	/// </summary>
	internal static class FirstLevelPageLinks
	{
		/// <summary>A stored link.</summary>
		internal class StoredLink
		{
			internal string Url { get; set; }
		}

		/// <summary>Stored pages of the first level whose host gives key.</summary>
		internal static List<StoredLink> GetByHost(string key)
		{
			if (key == null) return new List<StoredLink>();
			return new DtDa().GetList()
				.Where(p => p.A1 <= 1 && Uri.TryCreate(p.ObjectUrl, UriKind.Absolute, out var u) && key.Equals(u.Host.Gp(), StringComparison.OrdinalIgnoreCase))
				.Select(p => new StoredLink { Url = p.ObjectUrl })
				.ToList();
		}
	}
}
