/*
 * Picks and creates the output folders for a start URL. A returns 1 when it finds a redirect, and
 * the redirect's host then names the folder. Otherwise A returns 0 and builds the name from the
 * URL's host folder plus an optional title-based subfolder. Either way SetOutputFolders fills
 * Ind.B, Ind.A and Ind.Sd, sets the path-length limit and creates the folders.
 */
using System;
using System.IO;
using DxUtility;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 初始化
    /// </summary>
    class Wiug
    {

        /// <summary>
        /// 1:成功，0：失败
        /// </summary>
        internal static int A(StartUrlRequest m)
        {
            string url = m.A1;
            string dir = m.OutputFolder;

            // The redirect path is tried only when both arrays are long enough and character 1 of
            // Vrhie.Fa[5] equals Jxgs.Z[11]. If any check fails, the default naming below is used.
            if (Vrhie.Fa is { } arr1 && Jxgs.Z is { } arr2 &&
                arr1.Length > 5 &&
                arr2.Length > 11 &&
                arr1[5] is { } str5 &&
                str5.Length > 1 &&
                str5[1] == arr2[11])
            {
                // Only E.G9 values 3 and 1 look up a redirect.
                if (E.G9 == 3 || E.G9 == 1)
                {
                    if (RedirectLookup.TryGetRedirect(url, out string redirect))
                    {
                        var host = Obe.ToUr(redirect).Host;
                        SetOutputFolders(dir, host);
                        return 1;
                    }
                }
            }
            var parentDir = Dms.GetHostFolderName(url.ToUri().Host);
            var twoDir = GetSubFolderName(url);
            var d = string.Format(Ius.A, parentDir, twoDir);
            SetOutputFolders(dir, d);
            return 0;
        }

        private static void SetOutputFolders(string a, string dir)
        {
            Ind.B = Dms.GetTempFolder(dir); ;
            // A folder supplied by the caller wins over the default one built from dir.
            Ind.A = a.HasValue() ? a : Dms.GetOutputFolder(dir); ;
            // Runs after Ind.A is set because the limit is derived from its length.
            SetMaxSavePathLength();
            SetSaveDirectory();

            if (Rrv.R())
            {
                Mcobn.J();
            }

            // The temp folder is created under E.D5.
            string.Format(Ius.A, E.D5, Ind.B).CreateDir();
            OutputFolderCreator.CreateOutputFolder();
        }

        private static void SetSaveDirectory()
        {
            Ind.Sd = Path.GetFullPath(
                string.IsNullOrWhiteSpace(E.D4) ?
                Ind.A :
                string.Format(OutputFolderFormat.Value, Obe.Tes(E.D4), Ind.A));
        }

        private static void SetMaxSavePathLength()
        {
            // 247 minus the length of Ind.A; for example, a 47-character folder leaves 200.
            Wbqv.A = 247 - Ind.A.Length;
        }

        /// <summary>
        /// 二级目录
        /// </summary>
        private static string GetSubFolderName(string url)
        {
            // A title subfolder is made only when E.G9 is 13. Any other value returns null, which
            // string.Format renders as an empty string.
            if (E.G9 == 13)
            {
                var title = Cpe.FetchPageTitle(url, false);
                if (title.HasValue())
                {
                    title = title.Replace(Bcg.Cc, TitleSlashReplacement.Value).Trim(DotTrimChar.Value, Osn.Tx);
                    if (title.HasValue())
                    {
                        title = string.Format(TitleFolderFormat.Value, title);
                    }
                }
                // The title is returned even if trimming left it empty, and then it is not wrapped
                // in TitleFolderFormat.
                return title;
            }
            return null;
        }
    }
}
