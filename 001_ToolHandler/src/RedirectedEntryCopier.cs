using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class RedirectedEntryCopier
	{
		/// <summary>
		/// For each response whose final address differs from the requested one, copies the entry
		/// found under the final address to the requested address. Only the first table that holds
		/// it gets a copy.
		/// </summary>
		internal static void CopyToRequestedUrls(SavedObjectLookup dict, List<Eset> rds)
		{
			// Keyed by ResponseUrl, with Url as the value. Entries without a ResponseUrl, or where
			// it equals Url, need no copy.
			var dists = rds.Where(p => p.ResponseUrl != null && p.Url != p.ResponseUrl)
				.ToDict(p => p.ResponseUrl!, p => p.Url!, true);

			if (dists.Count == 0)
			{
				return;
			}

			foreach (var item in dists)
			{
				if (dict.A8ObjectUrl.TryGetValue(item.Key, out var a8))
				{
					// The clone keeps the original entry's ObjectUrl intact. Editing it in place
					// would change the entry still stored under the response address.
					var newD6 = Obe.Clone(a8);
					newD6.ObjectUrl = item.Value;
					dict.A8ObjectUrl.TryAddDict(item.Value, newD6);
				}
				else if (dict.A9ObjectUrl.TryGetValue(item.Key, out var a9))
				{
					var newD9 = Obe.Clone(a9);
					newD9.ObjectUrl = item.Value;
					dict.A9ObjectUrl.TryAddDict(item.Value, newD9);
				}
				else if (dict.A12ObjectUrl.TryGetValue(item.Key, out var a12))
				{
					var newD13 = Obe.Clone(a12);
					newD13.ObjectUrl = item.Value;
					dict.A12ObjectUrl.TryAddDict(item.Value, newD13);
				}
				else if (dict.A13ObjectUrl.TryGetValue(item.Key, out var a13))
				{
					var newD19 = Obe.Clone(a13);
					newD19.ObjectUrl = item.Value;
					dict.A13ObjectUrl.TryAddDict(item.Value, newD19);
				}
				else if (dict.A10ObjectUrl.TryGetValue(item.Key, out var a10))
				{
					var newD11 = Obe.Clone(a10);
					newD11.ObjectUrl = item.Value;
					dict.A10ObjectUrl.TryAddDict(item.Value, newD11);
				}
				else if (dict.A11ObjectUrl.TryGetValue(item.Key, out var a11))
				{
					var newD17 = Obe.Clone(a11);
					newD17.ObjectUrl = item.Value;
					dict.A11ObjectUrl.TryAddDict(item.Value, newD17);
				}
				else if (dict.A15ObjectUrl.TryGetValue(item.Key, out var a15))
				{
					var newD20 = Obe.Clone(a15);
					newD20.ObjectUrl = item.Value;
					dict.A15ObjectUrl.TryAddDict(item.Value, newD20);
				}
				else if (dict.A14ObjectUrl.TryGetValue(item.Key, out var a14))
				{
					var newD15 = Obe.Clone(a14);
					newD15.ObjectUrl = item.Value;
					dict.A14ObjectUrl.TryAddDict(item.Value, newD15);
				}
			}
		}
	}
}
