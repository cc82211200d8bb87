using System.Linq;
using Tool.Common;
using DxUtility;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 进入适配
    /// </summary>
    internal class RecordedResponseExporter
    {
        /// <summary>
        /// Returns without work when there is no download history, when Colx.K has no rows, or when
        /// it contains NoCacheCode.Value.
        /// </summary>
        internal static void GetDataByUrl(Rpt rpt, Cts cts, OutputFolders dr, ref SiteRewriteRules wet)
        {
            Obe.Msg(rpt, Ggtl.V);

            var collection = new EarlierFileRecordStore(Gv.Dr);
            var downloadHistoryList = collection.GetList();
            if (downloadHistoryList.Count == 0)
            {
                return;
            }

            var scs = Colx.K;
            if (!(scs.HasRow() && !scs.IsContains(NoCacheCode.Value)))
            {
                return;
            }

            // Handlers exist only for Mathod 1 and 2. Other methods, and items with a blank
            // FilePath, are not copied, but they still feed the redirect and rewrite lists below.
            var requestMethodHandleDict = RequestMethodTemplates.CreateMethods(out var requestHandle, out var postHandle);

            var mkIndex = 1;
            foreach (var bo in downloadHistoryList)
            {
                Obe.Msg(rpt, string.Format(CopyingProgressFormat.Value, mkIndex++, downloadHistoryList.Count, bo.FilePath));
                if (!(bo.FilePath.IsWhiteSpace()) &&
                    requestMethodHandleDict.TryGetValue(bo.Mathod, out var c))
                {
                    CopyOrHandle(rpt, cts, bo, dr, c);
                }
            }
            var urlRedirectList = downloadHistoryList.Where(i => i.UrlRedirect != null)
                .Select(i => i.UrlRedirect)
                .ToListTop(); //重定向写入

            if (urlRedirectList.Count > 0)
            {
                wet.Hpl.AddRange(urlRedirectList); //添加到wet集合，用于重定向的访问
            }
            var rwList = downloadHistoryList.Where(p => p.RwA != null && p.RwB != null)
                .OrderBy(p => p.Mathod)
                .ThenBy(p => p.Ext == Knpch.B ? 1: 0)
                .Select(p => new RewriteRule
                {
                    RwA = p.RwA,
                    RwB = p.RwB
                }).ToList();
            wet.Rw.AddRange(rwList);
        }

        private static void CopyOrHandle(Rpt rpt, Cts cts, Owq bo, OutputFolders dr, RequestHandlerTemplate tr)
        {
            // The folder is created before either branch runs. For PHP items, PhpExtension.Value is copied
            // from the cache. For other items, anything except Knpch.B is copied. The rest go to
            // RequestHandlerWriter.Write.
            var dir = dr.SiteFolder + bo.FilePath;
            dir = ObjectExt.CreateDirByFilePath(dir);
            if (bo.IsPhp)
            {
                if (bo.Ext.IsEquals(PhpExtension.Value))
                {
                    CopyCached(bo, rpt, cts, dir);
                    return;
                }
                RequestHandlerWriter.Write(bo, rpt, dr, tr, dir, cts);
                return;
            }           

            if (!bo.Ext.IsEquals(Knpch.B))
            {
                CopyCached(bo, rpt, cts, dir);
                return;
            }
            RequestHandlerWriter.Write(bo, rpt, dr, tr, dir, cts);
        }

        private static void CopyCached(Owq bo, Rpt rpt, Cts cts, string dir)
        {
            if (bo?.Rs == null)
            {
                return;
            }

            // Only the first cached response is used, and nothing happens when its cache file is
            // absent.
            var item = bo.Rs.FirstOrDefault();
            if (item == null)
            {
                return;
            }

            var filename = SavedResponseFormats.Instance.GetSavedResponsePath(Gv.Dr, item.FileMd5Len);
            if (!System.IO.File.Exists(filename))
            {
                return;
            }

            SavedResponseWriter.Write(new DataFileCopy
            {
                SourcePath = filename,
                TargetPath = dir,
                IsText = item.IsTxt,
                Reporter = rpt,
                FileType = item.FileType
            }, cts);
        }
    }
}
