using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class PageStatusLineBuilder
    {
        /// <summary>
        /// Builds status-code lines for one page. No lines are produced when the list is empty or
        /// every status is 200.
        /// </summary>
        internal static List<string> BuildStatusLines(List<QueryStatusEntry> list)
        {
            var hds = new List<string>();

            if (!list.HasRow()) return hds;

            var cs = list.Select(p => p.StatusCode).Distinct().ToList();

            if (cs.All(p => p == 200))
            {
                return hds;
            }

            // The single distinct code is known not to be 200 here, so one page-wide line covers
            // all entries.
            if (cs.Count == 1)
            {
                var md = SavedResponseFormats.Instance.GetStatusLineFormat();
                var mdsum = string.Format(md, cs[0]);
                hds.Add(mdsum);
            }
            else if (cs.Count > 1)
            {
                // With mixed codes, every entry gets its own lines, including those that returned
                // 200. A null hash becomes Grot.M.
                var dicts = list.ToDict(p => p.QueryPayloadMd5 ?? Grot.M, p => p);
                foreach (var dict in dicts.Select(p => new QueryStatusEntry
                {
                    Payload = p.Value.Payload,
                    Query = p.Value.Query,
                    QueryPayloadMd5 = p.Key,
                    StatusCode = p.Value.StatusCode,
                }).ToList())
                {
                    hds.Add(RequestCommentFormatter.FormatQueryPayload(dict));
                    hds.Add(string.Format(StatusRuleLineFormat.Value, dict.QueryPayloadMd5, dict.StatusCode));
                }
            }

            return hds;
        }

        /// <summary>
        /// Keeps only the records whose status is outside the set from RedirectStatusCodes.GetCodes().
        /// </summary>
        internal static List<QueryStatusEntry> SelectNonRedirects(List<RecordedResponse> list)
        {
            var diffResults = new List<QueryStatusEntry>();

            var codes = RedirectStatusCodes.GetCodes();

            var dic4 = list.Where(p => !codes.Contains(p.StatusCode)).ToList();
            if (!dic4.HasRow()) return diffResults;

            foreach (var r in dic4)
            {
                var t2 = new QueryStatusEntry
                {
                    QueryPayloadMd5 = r.QueryPayloadMd5,
                    StatusCode = r.StatusCode,
                    Query = r.Query,
                    Payload = r.Payload,
                };
                diffResults.Add(t2);
            }


            return diffResults;
        }
    }
}
