using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Stores each resource kind from crawled pages, adding only href/url pairs that are not
	/// already in the database.
	/// </summary>
	internal class ResourceLinkStore
	{
		private static readonly DuDa DaUrl = new DuDa();

		internal static void StoreStyleSheetLinks(List<D8> data)
		{
			// Every stored D8 is loaded so the batch can be compared in memory, so the cost grows
			// with the table size.
			var dbRecords = DaUrl.GetList<D8>();
			// Drops items whose (LinkHref, LinkUrl) pair is already stored. Keying the rest by the
			// same pair leaves at most one item per pair within the batch.
			var model = data.Except(dbRecords, p => new { p.LinkHref, p.LinkUrl }, p => new { p.LinkHref, p.LinkUrl }).ToDict(p => new { p.LinkHref, p.LinkUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}

		internal static void StoreScriptLinks(List<D10> data)
		{
			var dbRecords = DaUrl.GetList<D10>();
			var model = data.Except(dbRecords, p => new { p.ScriptHref, p.ScriptUrl }, p => new { p.ScriptHref, p.ScriptUrl }).ToDict(p => new { p.ScriptHref, p.ScriptUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}

		internal static void StoreBackgroundImageLinks(List<D12> data)
		{
			var dbRecords = DaUrl.GetList<D12>();
			var model = data.Except(dbRecords, p => new { p.BgImgHref, p.BgImgUrl }, p => new { p.BgImgHref, p.BgImgUrl }).ToDict(p => new { p.BgImgHref, p.BgImgUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}

		internal static void StorePictureLinks(List<D16> data)
		{
			// Pictures are read and written through DuDa16's own methods rather than the shared
			// DuDa instance.
			var duDa16 = new DuDa16();
			var dbRecords = duDa16.GetListD16();
			// Uses the same dedupe rule as the other kinds, keyed on (PictureHref, PictureUrl).
			var model = data.Except(dbRecords, p => new { p.PictureHref, p.PictureUrl }, p => new { p.PictureHref, p.PictureUrl }).ToDict(p => new { p.PictureHref, p.PictureUrl }, p => p).Select(p => p.Value).ToList();
			duDa16.InsertBulkD16(model);
		}

		internal static void StoreFontLinks(List<D18> data)
		{
			var dbRecords = DaUrl.GetList<D18>();
			var model = data.Except(dbRecords, p => new { p.FontHref, p.FontUrl }, p => new { p.FontHref, p.FontUrl }).ToDict(p => new { p.FontHref, p.FontUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}

		internal static void StoreFlashLinks(List<D14> data)
		{
			var dbRecords = DaUrl.GetList<D14>();
			var model = data.Except(dbRecords, p => new { p.FlashHref, p.FlashUrl }, p => new { p.FlashHref, p.FlashUrl }).ToDict(p => new { p.FlashHref, p.FlashUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}

		internal static void StoreFileLinks(List<D20A> data)
		{
			var dbRecords = DaUrl.GetList<D20A>();
			var model = data.Except(dbRecords, p => new { p.FileHref, p.FileUrl }, p => new { p.FileHref, p.FileUrl }).ToDict(p => new { p.FileHref, p.FileUrl }, p => p).Select(p => p.Value).ToList();
			DaUrl.InsertBulk(model);
		}
	}
}
