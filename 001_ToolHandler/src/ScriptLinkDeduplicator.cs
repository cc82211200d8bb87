using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Models;
using RestSharp;
using HtmlAgilityPack;
using Tool.Common;

namespace Tool.Handler
{
    internal class ScriptLinkDeduplicator
    {
        /// <summary>
        /// Returns the rows of res whose ScriptUrl is not in rs, compared with sc. Duplicates
        /// within res are kept.
        /// </summary>
        internal static List<D10> ExceptExistingLinks(List<D10> rs, List<D10> res, StringComparer sc)
        {
            HashSet<string> hs = new(sc);
            rs.ForEach(c => hs.Add(c.ScriptUrl));

            return res.Where(p => !hs.Contains(p.ScriptUrl)).ToList();
        }

        /// <summary>
        /// Keeps the first row per ScriptUrl and gives each one a fresh guid. For example, "a.js"
        /// and "A.js" with a case-insensitive comparer yield one item.
        /// </summary>
        internal static List<D11> ToDistinctScripts(List<D10> rs, StringComparer sc)
        {
            HashSet<string> hs = new(sc);
            List<D10> list = new();
            foreach (D10 item in rs)
            {
                if (!hs.Contains(item.ScriptUrl))
                {
                    hs.Add(item.ScriptUrl);
                    list.Add(item);
                }
            }

            List<D11> results = new();
            foreach (D10 row in list)
            {
                D11 res = new()
                {
                    ScriptUrlGuid = Guid.NewGuid(),
                    ObjectUrl = row.ScriptUrl,
                    Pp = row.Pp,
                    PageGuid = row.PageGuid,
                    PageUrl = row.PageUrl,
                    LinkFrom = row.LinkFrom,
                    FromJsUrl = row.FromJsUrl,
                    AcceptDiff = row.AcceptDiff,
                    Qy = Kahf.A(row.ScriptUrl),
                    Ec = row.Ec,
                };

                results.Add(res);
            }

            return results;
        }

        internal static List<D11> ExceptExistingScripts(List<D11> rs, List<D11> res, StringComparer sc)
        {
            // With nothing to exclude, the same res list instance is returned.
            if (rs is null || rs.Count == 0)
            {
                return res;
            }

            HashSet<string> hs = new(sc);
            rs.ForEach(c => hs.Add(c.ObjectUrl));

            return res.Where(p => !hs.Contains(p.ObjectUrl)).ToList();
        }
    }
}
