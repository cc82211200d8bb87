using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
    internal class RedirectResponseGrouper
    {
        /// <summary>
        /// Returns null when no item has a status in RedirectStatusCodes.GetCodes, or when no group passes the final
        /// filter.
        /// </summary>
        internal static List<QueryPayloadGroup> GroupByStatus(List<RecordedResponse> items)
        {
            var scs = RedirectStatusCodes.GetCodes();
            if (!items.Exists(k => scs.Contains(k.StatusCode)))
            {
                return null;
            }

            var temp = new List<QueryPayloadGroup>();
            // With one distinct status, a single entry is built from the first item, even if
            // Query, Payload or Location differ between items.
            if (items.Select(g => g.StatusCode).Distinct().Count() == 1)
            {
                var first = items[0];
                var c = new QueryPayloadGroup
                {
                    StatusCode = first.StatusCode,
                    QueryPayloadMd5 = first.QueryPayloadMd5,
                    Location = RedirectTargetLocalizer.MakeLocal(first.Location),
                    Query = first.Query,
                    Payload = first.Payload
                };
                temp.Add(c);
            }
            else
            {
                // Otherwise one entry is built per distinct combination of the five fields.
                var grouped = items.GroupBy(p => new { p.StatusCode, p.QueryPayloadMd5, p.Query, p.Payload, p.Location },
                    (m, rs) => new QueryPayloadGroup
                    {
                        StatusCode = m.StatusCode,
                        QueryPayloadMd5 = m.QueryPayloadMd5,
                        Location = RedirectTargetLocalizer.MakeLocal(m.Location),
                        Query = m.Query,
                        Payload = m.Payload
                    }).ToList();
                temp.AddRange(grouped);
            }

            var result = temp.Where(p => scs.Contains(p.StatusCode)).ToList();
            if (result.Count != 0)
            {
                return result;
            }
            return null;
        }
    }

}
