using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class StatusHeaderLines
    {
        /// <summary>
        /// Builds the status/location lines for one page.
        /// </summary>
        internal static List<string> Build(List<QueryPayloadGroup> list)
        {
            var hds = new List<string>();
            if (!list.HasRow()) return hds;
            var headers = list.Select(p => string.Format(StatusLocationKeyFormat.Value, p.StatusCode, p.Location)).ToHashSetNew();

            // One distinct status/location pair means a single line set, taken from the first
            // entry.
            if (headers.Count == 1)
            {
                AddLines(ref hds, list[0]);
            }
            else if (headers.Count > 1)
            {
                // With differing pairs, each entry gets its own lines, keyed by query/payload
                // hash. A null hash becomes Grot.M.
                var dicts = list.ToDict(p => p.QueryPayloadMd5 ?? Grot.M, p => p);
                foreach (var dict in dicts.Select(p => new QueryPayloadGroup
                {
                    Payload = p.Value.Payload,
                    Query = p.Value.Query,
                    QueryPayloadMd5 = p.Key,
                    StatusCode = p.Value.StatusCode,
                    Location = p.Value.Location
                }).ToList())
                {
                    AddLines(ref hds, dict);
                }
            }

            return hds;
        }

        private static void AddLines(ref List<string> hds, QueryPayloadGroup kv)
        {
            hds.Add(RequestCommentFormatter.FormatQueryPayload(kv));
            hds.Add(string.Format(StatusHeaderLineFormat.Value, kv.QueryPayloadMd5, kv.StatusCode, kv.Location));
        }
    }
}
