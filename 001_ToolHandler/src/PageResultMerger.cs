using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class PageResultMerger
	{
		private static readonly DuDa DaUrl = new DuDa();
		/// <summary>
		/// Merges per-page results into one D1 and stores it in a single pass. Links, scripts and
		/// objects with a null URL, or a URL already keyed in pages, are dropped.
		/// </summary>
		internal static void MergeAndStore(List<KeyValue<D60, D1>> rs, Dictionary<string, string> pages)
		{
			var whole = new D1();
			var pages1 = new List<D21>();
			foreach(var item in rs)
			{
				var model = item.Value;
				whole.A7.AddRange(model.A7);
				whole.A8.AddRange(model.A8);
				var a1 = model.A1.Where(p => p.LinkUrl != null && !pages.ContainsKey(p.LinkUrl)).ToList();
				whole.A1.AddRange(a1);
				var a2 = model.A2.Where(p => p.ScriptUrl != null && !pages.ContainsKey(p.ScriptUrl)).ToList();
				whole.A2.AddRange(a2);
				whole.A3.AddRange(model.A3);
				whole.A5.AddRange(model.A5);
				whole.A6.AddRange(model.A6);
				whole.A16.AddRange(model.A16);
				var a9 = model.A9.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
				whole.A9.AddRange(a9);
				var a10 = model.A10.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
				whole.A10.AddRange(a10);
				whole.A12.AddRange(model.A12);
				whole.A13.AddRange(model.A13);
				whole.A14.AddRange(model.A14);
				whole.A15.AddRange(model.A15);
				// A4 and A11 are merged only when Irxlc.Dlp accepts the page's A1 value.
				if(Irxlc.Dlp(item.Key.A1))
				{
					whole.A4.AddRange(model.A4);
					whole.A11.AddRange(model.A11);
				}
				// Every page in rs is recorded with Pp cleared, even if it produced no resources.
				pages1.Add(new D21
				{
					_id = item.Key._id,
					PageGuid = item.Key.PageGuid,
					Pp = null
				});
			}
			BulkInsert(whole, pages1);
		}

		private static void BulkInsert(D1 model, List<D21> page)
		{
			// When E.G9 is 4, only a subset is stored, and A1, A3, A9 and A12 also need E.G17.
			if(E.G9 == 4)
			{
				if(E.G17)
				{
					ResourceLinkStore.StoreStyleSheetLinks(model.A1);
					ResourceLinkStore.StoreBackgroundImageLinks(model.A3);
				}
				ResourceLinkStore.StorePictureLinks(model.A4);
			}
			else
			{
				ResourceLinkStore.StoreStyleSheetLinks(model.A1);
				ResourceLinkStore.StoreScriptLinks(model.A2);
				ResourceLinkStore.StoreBackgroundImageLinks(model.A3);
				ResourceLinkStore.StorePictureLinks(model.A4);
				ResourceLinkStore.StoreFontLinks(model.A5);
				ResourceLinkStore.StoreFlashLinks(model.A6);
				ResourceLinkStore.StoreFileLinks(model.A16);
			}
			if(E.G9 == 4)
			{
				if(E.G17)
				{
					DaUrl.InsertBulk(model.A9);
					DaUrl.InsertBulk(model.A12);
				}
				// A11 is written in both branches. A9 to A14 are inserted without the stored-pair
				// check.
				new DuDa17().InsertBulkD17(model.A11);
			}
			else
			{
				DaUrl.InsertBulk(model.A9);
				DaUrl.InsertBulk(model.A10);
				DaUrl.InsertBulk(model.A12);
				new DuDa17().InsertBulkD17(model.A11);
				DaUrl.InsertBulk(model.A13);
				DaUrl.InsertBulk(model.A14);
			}
			// Pages are written only after their resources, then Nwbs.B runs.
			DaUrl.InsertBulk(page);
			Nwbs.B();
		}
	}
}
