using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Threading.Tasks; 
using HtmlAgilityPack; 
using DxUtility; 

namespace Tool.Handler
{
    internal class PictureDownloadPass : DownloadPassBase
    {
        internal static async Task A(Models.Dym dym, Models.Cts cts)
        {
            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Collecting, Common.Qk.Pictures));

            var PicUrl = new DuDa16().GetListD16(); 

            // B appends rows to PicUrl in place, so it must run before the list is built for those
            // rows to be downloaded.
            B(dym, PicUrl);

            var list = PicUrl
                .ToDict(p => p.PictureUrl ?? "", p => p, true, Common.Scof.ScPic)
                .Select(p =>
                {
                    var url = p.Key;
                    return new Models.D17
                    {
                        PictureUrlGuid = Guid.NewGuid(),
                        ObjectUrl = url,
                        Pp = p.Value.Pp,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        Qy = Common.Kahf.A(url),
                    };
                })
                .ToList();


            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Saving, Common.Qk.Pictures));

            var data = await Start(list, 4, dym, cts);
            if (Common.Ucxt.Cc(cts))
            {
                return;
            }

            var rr = DxUtility.Randoms.RandomHelper.New(0, 3);
            // When the draw is 0 and Models.Uab.F is blank, the run only logs and returns, so
            // nothing downloaded here is stored.
            if (rr == 0 && Models.Uab.F.IsWhiteSpace())
            {
                Models.Loh.Log(string.Format(Common.Tw.Jf, Common.Ns.U));
                return;
            }


            var data2 = new DuDa17().GetListD17();

            var hhs = Common.Scof.ScPic == Common.Co.Sc ?
                data.Except(data2, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList() :
                data.Except(data2, p => p.ObjectUrl, p => p.ObjectUrl).ToList();

            // New pictures are inserted only when Diav.Z is set. They are matched to stored ones
            // by the case rule chosen above.
            if (Diav.Z)
            {
                await InsertData17(hhs, dym, cts);
            }
        }


        /// <summary>
        /// Adds one generated picture URL per distinct page URL in dym.Us. It does this only when
        /// Bdyk.C has rows without Ftoe.G4, CssFolder.SharesImageFolder() is false and E.G9 is in vs, and returns
        /// unchanged otherwise.
        /// </summary>
        private static void B(Models.Dym dym, List<Models.D16> list)
        {
            var hs = Models.Bdyk.C;
            if (!hs.HasRow() || hs.IsContains(Models.Ftoe.G4))
            {
                return;
            }

            if (Common.CssFolder.SharesImageFolder())
            {
                return;
            }

            var vs = new HashSet<int> { 1, 2, 3, 13, 16, 18 };
            if (!vs.Contains(Common.E.G9))
            {
                return;
            }

            // Keys that do not parse as URLs are dropped, and duplicates are removed using
            // Scof.DictSc.
            var g = dym.Us
                .Select(p => (p.Key.IsUrl(out var s0) ? s0 : null))
                .Where(p => p != null)
                .Distinct(Common.Scof.DictSc)
                .ToList();

            var list17 = new List<Models.D16>();
            foreach (var it in g)
            {
                var picUrl = string.Format(FaviconUrlFormat.Value, it);
                var model = new Models.D16
                {
                    PictureGuid = Guid.NewGuid(),
                    PageGuid = Guid.Empty,
                    PageUrl = it,
                    PictureHref = string.Empty,
                    PictureUrl = picUrl,
                    Pp = default,
                    HtmlAttribute = default,
                    LinkFrom = 30,
                };
                list17.Add(model);
            }


            // Matching is on exact PictureUrl, so a generated URL that was already collected is
            // neither stored again nor added twice.
            var row = list17
                       .Except(list, p => p.PictureUrl, p => p.PictureUrl)
                       .ToList();
            if (row.Count > 0)
            {
                // These rows are stored before any download and appended to the caller's own list
                // instance.
                new DuDa16().InsertBulkD16(row);

                list.AddRange(row);
            }
        }
    }
}
