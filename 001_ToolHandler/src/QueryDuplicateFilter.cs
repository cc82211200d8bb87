/*
 * Clears the Qy flag where the query string makes no difference to the content. Only items flagged
 * Qy whose ObjectUrl Kahf.TrySplitQuery can split are grouped by key, using Scof.DictSc as the
 * comparer. When all items in a group share one Md5Value, each of them gets Qy set to false. This
 * step runs before FileNameAssigner, so the cleared flag reaches UrlFileNameMapper through
 * AssignLocalName.
 */
using Tool.Common;
using Tool.Models;
using System.Collections.Generic;
using System.Linq;

namespace Tool.Handler
{
    internal class QueryDuplicateFilter
    {
        internal static bool Apply<T>(ref List<T> unlist, Cts cts, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (unlist.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;

            int total = unlist.Count;
            var groups = new Dictionary<string, List<QueryGroupItem<T>>>(Scof.DictSc);
            int index = 0;
            Obe.Msg(rpt, string.Format(Kkgpq.J0, ten, 1, total));

            string key = null, query = null;
            foreach (var item in unlist)
            {
                index++;
                // index is raised before the check, so reports fall at items 2000, 4000 and so on,
                // between the start and end reports.
                if (index % 2000 == 0)
                    Obe.Msg(rpt, string.Format(Kkgpq.J0, ten, index, total));

                // Only items flagged Qy whose URL Kahf.TrySplitQuery splits are grouped; key and query are
                // reused between calls.
                if (item.Qy && Kahf.TrySplitQuery(item.ObjectUrl, ref key, ref query))
                {
                    List<QueryGroupItem<T>> list;
                    if (groups.TryGetValue(key, out list))
                        list.Add(new QueryGroupItem<T> { Query = query, Item = item });
                    else
                        groups.Add(key, new List<QueryGroupItem<T>> { new QueryGroupItem<T> { Query = query, Item = item } });
                }
            }
            Obe.Msg(rpt, string.Format(Kkgpq.J0, ten, total, total));

            foreach (var group in groups)
            {
                // A group of one also has a single distinct hash, so it loses Qy as well. Two
                // items under one key with equal hashes both lose it. If their hashes differ, both
                // keep it.
                if (group.Value.Select(g => g.Item.Md5Value).Distinct().Count() <= 1)
                {
                    foreach (var entry in group.Value)
                        entry.Item.Qy = false;
                }
            }

            return true;
        }

        public QueryDuplicateFilter()
        {
        }
    }
}
