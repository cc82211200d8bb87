using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class RedirectFileWriter
    {
        internal static void AddRedirectRules(ref SiteRewriteRules wet)
        {
            var redirects = WriteRedirectFile(new EarlierResponseStore(Gv.Dr).GetList());
            wet.Rw.AddRange(redirects);
        }

        /// <summary>
        /// Writes the redirect file for 301/302 responses and returns a matching rewrite rule for
        /// each redirected path.
        /// </summary>
        internal static List<RewriteRule> WriteRedirectFile(List<Eset> lis)
        {
            var ors = lis.Where(p =>
            {
                if (p.StatusCode != 301 && p.StatusCode != 302) return false;
                if (p.ResponseUrl.IsWhiteSpace()) return false;
                // Redirects from the path equal to SiteRootPath.Value are never written.
                if (p.AbsolutePath.IsEquals(SiteRootPath.Value)) return false;
                return true;
            }).ToList();
            if (ors.Count == 0) return new List<RewriteRule>();

            
            // The target is resolved by matching ResponseUrl to a crawled record's Url. Targets
            // that were not crawled and redirects to the same path are dropped.
            var ds = ors.Join(lis, p => p.ResponseUrl, p => p.Url, (m, n) => new
            {
                m,
                n
            }).ToList().Select(p=>new DxUtility.KeyValue(p.m.AbsolutePath, p.n.AbsolutePath)).Where(p => p.Key.NotEquals(p.Value)).ToDict(p => p.Key, p => p.Value);
            if (ds.Count == 0) return new List<RewriteRule>();

            var val = ds.Select(p => string.Format(RedirectLineFormat.Value, p.Key, p.Value)).ToStr(RedirectLineSeparator.Value);

            // The bundled template is read as UTF-8, and its placeholder RedirectsPlaceholder.Value is replaced by
            // the joined redirect lines.
            var lst = Encoding.UTF8.GetString(Tool.Common.Resources.Redirect).Replace(RedirectsPlaceholder.Value, val);

            var dfp = string.Format(RedirectFilePathFormat.Value, Ind.Sd).CreateDirByFilePath();
            // If the directory cannot be created, no file is written and no rules are returned.
            if (dfp == null)
                return new List<RewriteRule>();
            File.WriteAllText(dfp, lst, Encoding.UTF8);


            return ds.Select(p => new RewriteRule
            {
                RwA = p.Key.TrimStartSlash(),
                RwB = RedirectScriptName.Value,
                IsRewrite = false
            }).ToList();
        }
    }
}
