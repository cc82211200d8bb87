using DxUtility;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class RewriteRuleBuilder
    {

        /// <summary>
        /// Rules come from records first, then pages, and are appended to wet.Rw only after both
        /// loops. Unless E.G21 is set, a record whose key is also a unique download gets no rule.
        /// </summary>
        internal static void AddRewriteRules(SortedItemSet dt, ref SiteRewriteRules wet)
        {
            var temp = new List<RewriteRule>();

            foreach (var kv in dt.Pages)
            {
                if (!E.G21)
                {
                    if (dt.ToDownload.ContainsKey(kv.Key))
                    {
                        continue;
                    }
                }
                AddRewrite(kv.Key, kv.Value, ref temp, wet);
            }

            foreach (var kv in dt.Records)
            {
                AddRewrite(kv.Key, kv.Value, ref temp, wet);
            }

            wet.Rw.AddRange(temp);
        }
        internal static void AddRewrite(string u, ISavedFileLocation item, ref List<RewriteRule> rw, SiteRewriteRules wet)
        {
            // Keys that do not parse as a URI produce no rule.
            var p = u.ToUri()?.AbsolutePath;
            if (p is null)
            {
                return;
            }

            var absolutePathHandled = UrlPathDecoder.Decode(p);
            // No rule is made when the extension is NoRewriteRuleExtension.Value, when the path already equals the save
            // path, or when it equals the folder and the file is DefaultPageName.Value.
            if (PathHelper.GetExtension(absolutePathHandled).IsEquals(NoRewriteRuleExtension.Value))
            {
                return;
            }
            var savePath = item.FilePath + item.FileName;
            if (absolutePathHandled.IsEquals(savePath))
            {
                return;
            }
            if (absolutePathHandled.IsEquals(item.FilePath) && item.FileName.IsEquals(DefaultPageName.Value))
            {
                return;
            }


            var temp = new RewriteRule
            {
                RwA = absolutePathHandled.TrimStartSlash(),
                RwB = savePath.TrimStartSlash()
            };

            //如果存在重定向走重定向
            if (wet.Ds.TryGetValue(u, out var ds))
            {
                // A known redirect replaces the source path, while the target stays the save path.
                temp.RwA = ds.AbsolutePath.TrimStartSlash();
            }



            rw.Add(temp);
        }
    }
}
