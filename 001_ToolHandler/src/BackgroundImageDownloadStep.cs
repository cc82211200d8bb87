using System;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class BackgroundImageDownloadStep : DownloadPassBase
	{
		internal static async Task Run(Dym dym, Cts cts)
		{
			Obe.Msg(dym, string.Format(Ius.A, Wa.Collecting, Qk.BackgroundImages));
			// Duplicate addresses under Scof.ScBgImg collapse to one entry. A null address becomes
			// the empty key.
			var dict12 = DaUrl.GetList<D12>().ToDict(p => p.BgImgUrl??"", p => p,
				true, Scof.ScBgImg);

			var bgImgs = dict12.Select(p =>
			{
				var img = p.Key;
				return new D13
				{
					BgImgUrlGuid = Guid.NewGuid(),
					ObjectUrl = img,
					Pp = p.Value.Pp,
					PageUrl = p.Value.PageUrl,
					LinkFrom = p.Value.LinkFrom,
					Qy = Kahf.A(img),
				};
			}).ToList();

			Obe.Msg(dym, string.Format(Ius.A, Wa.Saving, Qk.BackgroundImages));
			var articles = await Start(bgImgs, 5, dym, cts);
			// Cancelling after downloads skips the insert entirely.
			if (Ucxt.Cc(cts))
			{
				return;
			}

			var a10 = DaUrl.GetList<D13>();
			// Addresses already stored are left out. They are compared lowercased when ScBgImg is
			// Co.Sc, and exactly otherwise.
			await InsertData<D13>((Scof.ScBgImg == Co.Sc)
					? articles.Except(a10, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
					: articles.Except(a10, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym, cts);
		}
	}
}
