using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 映射路径和文件名
    /// </summary>
    internal class RecordedPathMapper
    {
        /// <summary>
        /// A null item or OutputFolders leaves everything unchanged. Null strings become empty and a null Rs
        /// becomes an empty list, so the later steps need no null checks.
        /// </summary>
        internal static void PathRm(ref Owq li, OutputFolders dr)
        {
            if (li == null)
            {
                return;
            }
            if (dr == null)
            {
                return;
            }

            if (li.AbsolutePath is null)
            {
                li.AbsolutePath = string.Empty;
            }
            if (li.FileName is null)
            {
                li.FileName = string.Empty;
            }
            if (li.Ext is null)
            {
                li.Ext = string.Empty;
            }
            if (li.FilePath is null)
            {
                li.FilePath = string.Empty;
            }
            if (li.Rs is null)
            {
                li.Rs = new List<RecordedResponse>();
            }

            var rwA = li.AbsolutePath.TrimStartSlash();
            var fileName = li.FileName;
            // A replacement name from FileNameSanitizer.TrySanitizeName is also stored on the item, so the fallback source
            // below uses it.
            if (!FileNameSanitizer.TrySanitizeName(fileName, out var fileNameHandled))
            {
                fileNameHandled = fileName;
            }
            else
            {
                li.FileName = fileNameHandled;
            }
            // An empty path, such as the site root, uses the file name as the rewrite source.
            if (rwA.IsWhiteSpace())
            {
                rwA = li.FileName;
            }

            var rwB = string.Format(NameWithExtensionFormat.Value, fileNameHandled, li.Ext);
            li.RwA = rwA;
            li.RwB = rwB;

            // SetFilePath replaces RwB with the final FilePath. It must run before
            // ClearSameRewrite so the comparison sees that value.
            SetFilePath(ref li, dr);
            ClearSameRewrite(ref li);           
            
            // A null status set means no redirects.
            var sfe = RedirectStatusCodes.GetCodes() ?? new HashSet<int>();

            var newRwKey = (li.FilePath??string.Empty).TrimStartSlash();
            // Each response with a listed status redirects to the new FilePath. When every
            // response redirects, no rewrite target is kept.
            var urlRedirect = li.Rs.Where(p => sfe.Contains(p.StatusCode)).Select(p => new RedirectEntry
            {
                A = p.Url,
                B = newRwKey,
            }).ToList();
            li.UrlRedirect = urlRedirect.HasRow() ? urlRedirect : null;

            if( urlRedirect.HasRow() && urlRedirect.Count == li.Rs.Count)
            {
                li.RwB = null;
            }
        }

        private static void SetFilePath(ref Owq li, OutputFolders dr)
        {
            string filePath1;
            if (li.IsPhp)
            {
                filePath1 = li.AbsolutePath;
            }
            else if (li.Ext.IsEquals(NoFileExtension.Value))
            {
                filePath1 = string.Format(FileNameFormat.Value, li.FileName, li.Ext);
            }
            else
            {
                try
                {
                    // For example, /a/b.php with .html becomes /a/b.html. If ChangeExtension
                    // throws, Ext is appended instead, giving /a/b.php.html.
                    filePath1 = Path.ChangeExtension(li.AbsolutePath, li.Ext);
                }
                catch (Exception)
                {
                    filePath1 = li.AbsolutePath + li.Ext;
                }
            }
            // When LongPathShortener.TryShorten splits the path against dr.C, the two parts are rebuilt through FileNameSanitizer.SanitizePath.
            if (LongPathShortener.TryShorten(filePath1, dr.SiteFolder, out var left, out var right))
            {
                var str = FileNameSanitizer.SanitizePath(string.Format(PathJoinFormat.Value, left, right), dr.SiteFolder);
                filePath1 = string.Format(SavedPathFormat.Value, str);
            }

            li.FilePath = NormalizeSlashes(filePath1);
            li.RwB = li.FilePath.TrimStartSlash();
        }

        private static Regex SlashRegex { get; set; }
        private static string NormalizeSlashes(string s)
        {
            // The regex is built on first use and then reused.
            if (SlashRegex is null)
            {
                SlashRegex = new Regex(SlashRunPattern.Value);
            }
            return SlashRegex.Replace(s, SlashRunReplacement.Value);
        }

        internal static void ClearSameRewrite(ref Owq li)
        {
            // A rule whose source equals its target is dropped.
            if (li.RwA.IsEquals(li.RwB))
            {
                li.RwB = null;
            }

            var shacfile = string.Format(Zivn.Mj, li.AbsolutePath, li.FileName, li.Ext);
            if (shacfile.IsEquals(HomePagePath.Value))
            {
                li.RwB = null;
                li.FilePath = shacfile;
            }
        }
    }
}
