using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using HtmlAgilityPack;
using MassTransit;
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class CrawlStateImporter
    {
        internal static void A(ref Dictionary<string, Yncho> urls, ref Dym dym, Trww mp)
        {
        }
        /// <summary>
        /// Builds the lookup tables on dym from the stored records in list and points dym.Ud at da,
        /// so later updates go through dym without holding da.
        /// </summary>
        private static void InitializeState(Dym dym, List<Eset> list, EarlierResponseStore da)
        {
            //初始化Wvs
            List<Eset> wvss = list.OrderBy(p => p.StatusCode == 200 ? 0 : 1).ThenByDescending(p => p.IsStaticFile).ToList();
            // Wvs, Wvf and Ckf are set only when list has rows; with an empty list they keep
            // whatever values dym already had.
            if (wvss.Count > 0)
            {
                dym.Wvs = new ConcurrentDictionary<string, Eset>(Co.Sc);
                foreach (Eset eset in wvss)
                {
                    // The key falls back to Url when UrlDc is null.
                    dym.Wvs.TryAdd(eset.UrlDc ?? eset.Url, eset);
                }
                dym.Wvf = string.Format(WorkerFileListPathFormat.Value, Gv.Dr);
                dym.Ckf = Oerhr.D(list);
            }
            //初始化Dict
            dym.Dict = new ConcurrentDictionary<string, List<Eset>>(Co.Sc);
            // Each FromUrl maps to all static files found from it. SavedObjectLookup is always replaced, and
            // stays empty when list has no static files.
            foreach (var item in (from p in list.Where(p => p.IsStaticFile).ToList()
                                  group p by p.FromUrl into fs
                                  select new
                                  {
                                      m = fs.Key,
                                      Fs = fs.ToList(),
                                  }).ToDict(p => p.m, p => p.Fs))
            {
                dym.Dict.TryAdd(item.Key, item.Value);
            }
            var pscs = new EarlierShortUrlStore(Gv.Dr).GetList();
            dym.Pv = new ConcurrentDictionary<string, string>(Co.Sc);
            foreach (var item in pscs)
            {
                // Ad falls back to A, and for a repeated key only the first B is kept.
                dym.Pv.TryAdd(item.Ad ?? item.A, item.B);
            }
            dym.Wvv = string.Format(RecordedRewritesFileFormat.Value, Gv.Dr);
            dym.Ud = (ps =>
            {
                da.Update(ps);
            });
        }
        /// <summary>
        /// Adds each distinct FromUrl that is not yet a key in urls, and only when Ygh.Exi accepts
        /// it.
        /// </summary>
        private static void AddSourceUrls(ref Dictionary<string, Yncho> urls, List<Eset> list)
        {
            foreach (var item in list.Select(p => p.FromUrl).Distinct(Co.Sc).Except(urls, p => p, p => p.Key).ToList().Where(u => Ygh.Exi(u, true, true)))
            {
                urls.Add(item, new Yncho(2));
            }
        }
        /// <summary>
        /// Stores the links held in Ckf as page-less records with LinkFrom 30: A as D10 rows, B as
        /// D8 rows built by CssObjectHandler.CreateLink. Nothing is stored when Ckf is null.
        /// </summary>
        private static void SaveCheckedLinks(Dym dym)
        {
            if (dym.Ckf == null)
            {
                return;
            }
            var packagejsons = dym.Ckf.A;
            if (packagejsons.HasRow())
            {
                // Rows are inserted without checking the store for existing URLs, unlike
                // ImportWorkerFiles.
                List<D10> cssScriptList = packagejsons.Select(u => new D10
                {
                    ScriptGuid = Guid.NewGuid(),
                    PageGuid = Guid.Empty,
                    PageUrl = string.Empty,
                    ScriptHref = string.Empty,
                    ScriptUrl = u,
                    Pp = null,
                    HtmlAttribute = null,
                    LinkFrom = 30,
                    IsDownload = false,
                    Depth = 1,
                    Ec = null,
                }).ToList();
                DuDa dcss = new DuDa();
                dcss.InsertBulk<D10>(cssScriptList);
            }
            var apis = dym.Ckf.B;
            if (apis.HasRow())
            {
                string pp = null;
                List<D8> cssScriptList = apis.Select(u => CssObjectHandler.CreateLink(Guid.Empty, string.Empty, string.Empty, u, pp, 30, null)).ToList();
                DuDa dcss = new DuDa();
                dcss.InsertBulk<D8>(cssScriptList);
            }
        }

        /// <summary>
        /// Sorts the imported direct-file rows by Ft: 1 goes into urls, 2 and 7 become D10, 3
        /// becomes D8 and 4 becomes D12. All stored rows get LinkFrom 20, and any other Ft is
        /// ignored.
        /// </summary>
        private static void ImportDirectFiles(ref Dictionary<string, Yncho> urls)
        {
            List<Kppf> directFileUrls = new EarlierRequestedFileStore(Gv.Dr).GetList();
            if(directFileUrls.Count==0)
            {
                return;
            }
            var jsUrls = directFileUrls.Where(p => p.Ft == 1).ToList();
            if (jsUrls.Count > 0)
            {
                foreach (var url in jsUrls.Except(urls, p => p.Url, p => p.Key).Select(p => p.Url).ToList())
                {
                    urls.Add(url, new Yncho(2));
                }
            }
            //cssurl

            if (!RawHtmlCleaner.IsRecordOnly())
            {
                // Ft 2 and 7 rows are imported only when RawHtmlCleaner.IsRecordOnly() returns false.
                var cssUrls = directFileUrls.Where(p => p.Ft == 2 || p.Ft == 7).ToList();
                if (cssUrls.Count > 0)
                {
                    // AcceptDiff is true unless FileTypeReq is 0 or 2. For the Ft 3 rows below,
                    // the excluded values are 0 and 3.
                    List<D10> cssScriptList = cssUrls.Select(u => new D10
                    {
                        ScriptGuid = Guid.NewGuid(),
                        PageGuid = Guid.Empty,
                        PageUrl = string.Empty,
                        ScriptHref = string.Empty,
                        ScriptUrl = u.Url,
                        Pp = null,
                        HtmlAttribute = null,
                        LinkFrom = 20,
                        IsDownload = false,
                        Depth = 1,
                        AcceptDiff = u.FileTypeReq != 0 && u.FileTypeReq != 2,
                        Ec = null,
                    }).ToList();
                    DuDa dcss = new DuDa();
                    dcss.InsertBulk<D10>(cssScriptList);
                }
            }
            //HtmlUrl
            var htmlUrls = directFileUrls.Where(p => p.Ft == 3).ToList();
            if (htmlUrls.Count > 0)
            {
                List<D8> cssScriptList = htmlUrls.Select(u =>
                {
                    string pp = null;
                    var c = CssObjectHandler.CreateLink(Guid.Empty, string.Empty, string.Empty, u.Url, pp, 20, null);
                    c.AcceptDiff = u.FileTypeReq != 0 && u.FileTypeReq != 3;
                    return c;
                }).ToList();
                DuDa d8 = new DuDa();
                d8.InsertBulk<D8>(cssScriptList);
            }
            //ImageUrl
            var imageUrls = directFileUrls.Where(p => p.Ft == 4).ToList();
            if (imageUrls.Count > 0)
            {
                List<D12> cssScriptList = imageUrls.Select(u => new D12
                {
                    BgImgGuid = Guid.NewGuid(),
                    PageGuid = Guid.Empty,
                    PageUrl = string.Empty,
                    BgImgHref = string.Empty,
                    BgImgUrl = u.Url,
                    Pp = null,
                    LinkFrom = 20,
                }).ToList();
                DuDa dcss = new DuDa();
                dcss.InsertBulk(cssScriptList);
            }
        }
        /// <summary>
        /// Imports worker-file rows whose B is not already a key in dym.Wvs. Each row's type comes
        /// from the URL in B: 2 becomes D10, 3 becomes D8, 4 becomes D16, and anything else becomes
        /// D20A. A is stored as the page URL, with LinkFrom 40.
        /// </summary>
        private static void ImportWorkerFiles(Dym dym)
        {
            List<Wnew> workerFilesFromCsv = new EarlierWorkerFileStore(Gv.Dr).GetList();
            if (workerFilesFromCsv.Count == 0)
            {
                return;
            }
            var notWc = workerFilesFromCsv.Where(p => !dym.Wvs.ContainsKey(p.B)).ToList();
            if (notWc.Count == 0)
            {
                return;
            }
            List<D10> cssScriptList = new List<D10>();
            List<D8> dfList = new List<D8>();
            List<D16> dpList = new List<D16>();
            List<D20A> dfList2 = new List<D20A>();
            foreach (var item in notWc)
            {
                var fileType = HttpFileTypeUtility.GetFileTypeByUrl(item.B).Av();
                if (fileType == 2)
                {
                    D10 newd10 = new D10
                    {
                        ScriptGuid = Guid.NewGuid(),
                        PageGuid = Guid.Empty,
                        PageUrl = item.A,
                        ScriptHref = string.Empty,
                        ScriptUrl = item.B,
                        Pp = null,
                        HtmlAttribute = null,
                        LinkFrom = 40,
                        IsDownload = false,
                        Depth = 1,
                        Ec = null,
                    };
                    cssScriptList.Add(newd10);
                    continue;
                }
                if (fileType == 3)
                {
                    //HtmlFile
                    D8 n = CssObjectHandler.CreateLink(Guid.Empty, item.A, string.Empty, item.B, null, 40, null);
                    dfList.Add(n);
                    continue;
                }
                if (fileType == 4)
                {
                    D16 newd16 = new D16
                    {
                        PictureGuid = Guid.NewGuid(),
                        PageGuid = Guid.Empty,
                        PageUrl = item.A,
                        PictureHref = string.Empty,
                        PictureUrl = item.B,
                        Pp = null,
                        HtmlAttribute = null,
                        LinkFrom = 40,
                    };
                    dpList.Add(newd16);
                    continue;
                }
                //D20A
                D20A newd20A = new D20A
                {
                    FileGuid = Guid.NewGuid(),
                    PageGuid = Guid.Empty,
                    PageUrl = item.A,
                    FileHref = null,
                    FileUrl = item.B,
                    Pp = null,
                    LinkFrom = 40,
                };
                dfList2.Add(newd20A);
            }
            // Each group is filtered against the stored rows by URL before inserting, so URLs
            // already in the store are not added a second time when this runs again.
            var da = new DuDa();
            if (cssScriptList.Count > 0)
            {
                var existds = da.GetList<D10>();
                var notExistds = cssScriptList.Except(existds, p => p.ScriptUrl, p => p.ScriptUrl).ToList();
                da.InsertBulk<D10>(notExistds);
            }
            if (dfList.Count > 0)
            {
                var existds = da.GetList<D8>();
                var notExistds = dfList.Except(existds, p => p.LinkUrl, p => p.LinkUrl).ToList();
                da.InsertBulk<D8>(notExistds);
            }
            if (dpList.Count > 0)
            {
                // Pictures are read and written through DuDa16 rather than DuDa.
                DuDa16 dy = new DuDa16();
                var existds = dy.GetListD16();
                var notExistds = dpList.Except(existds, p => p.PictureUrl, p => p.PictureUrl).ToList();
                dy.InsertBulkD16(notExistds);
            }
            if (dfList2.Count > 0)
            {
                var existds = da.GetList<D20A>();
                var notExistds = dfList2.Except(existds, p => p.FileUrl, p => p.FileUrl).ToList();
                da.InsertBulk<D20A>(notExistds);
            }
        }
    }
}
