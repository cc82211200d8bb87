using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
    internal class FoundResponseGroupFilter
    {
        /// <summary>
        /// Entries are grouped by AbsolutePath. A whole group is kept unless every entry in it is
        /// flagged D.
        /// </summary>
        internal static List<Eset> Filter(SortedItemSet dt, List<Eset> list)
        {
            var aq = (FlagFoundEntries(list)).GroupBy(p => p.Response.AbsolutePath, (m, rs) => new { M = m, Rs = rs.ToList() })
                .ToList();

            var temp = new List<Eset>();

            foreach (var item in aq)
            {
                List<Eset> ts;

                bool isAlreadyFound = TryGetUnfound(item.Rs, out ts);

                if (isAlreadyFound)
                {
                    temp.AddRange(ts);
                }
            }
            return temp;
        }

        internal static List<TrackedResponse> FlagFoundEntries(List<Eset> list)
        {
            var scs = RedirectStatusCodes.GetCodes();

            return list.Select(p =>
            {
                // D is true only for Method 1 entries whose status is not listed and that have
                // IsFound set. All other entries keep their group.
                var obj = new TrackedResponse { Response = p, Found = false };
                if (p.Method != 1)
                {
                    return obj;
                }
                if (scs.Contains(p.StatusCode))
                {
                    return obj;
                }
                obj.Found = p.IsFound;
                return obj;
            }).ToList();
        }

        internal static bool TryGetUnfound(List<TrackedResponse> gs, out List<Eset> rs)
        {
            // When every entry is flagged, the group is skipped and the method returns false.
            var all = gs.All(p => p.Found); //全部满足扫描结果，就忽略
            if (all)
            {
                rs = null;
                return false;
            }

            rs = gs.Select(p => p.Response).ToList();
            return true;
        }
    }
}
