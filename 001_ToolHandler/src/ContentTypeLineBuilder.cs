using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class ContentTypeLineBuilder
    {
        /// <summary>
        /// Builds the content-type lines for one page. Returns no lines when the list is empty or
        /// when ContentTypeLinesSwitch.Enabled is off.
        /// </summary>
        internal static List<string> BuildLines(List<QueryContentType> list)
        {
            var hds = new List<string>();
            if (!list.HasRow())
            {
                return hds;
            }
            if (!ContentTypeLinesSwitch.Enabled)
            {
                return hds;
            }

            var contentTypes = list.Select(p => p.ContentType).ToHashSetNew();
            var md = SavedResponseFormats.Instance.GetContentTypeLineFormat();
            // When every entry shares one content type, a single line is enough, and it uses the
            // type of the first entry.
            if (contentTypes.Count == 1)
            {
                var mdsum = string.Format(md, list[0].ContentType);
                hds.Add(mdsum);
            }
            else if (contentTypes.Count > 1)
            {
                // The most frequent type becomes the default. The sort is stable, so a tie goes to
                // the type seen first. For entries typed a, b, a, type a is the default and only
                // the b entry gets its own lines.
                var gs = list.GroupBy(p => p.ContentType, (m, ks) => new KeyValuePair<string, IEnumerable<QueryContentType>>(m, ks)).OrderByDescending(p => p.Value.Count()).ToList();
                var ct = gs.First().Key;
                var mdsum = string.Format(md, ct);
                hds.Add(mdsum);
                // Only entries that differ from the default get per-query lines. A null hash is
                // keyed as Grot.M.
                var dicts = list.Where(p => p.ContentType != ct).ToDict(p => p.QueryPayloadMd5 ?? Grot.M, p => p);
                foreach (var dict in dicts.Select(p => new QueryContentType
                {
                    Payload = p.Value.Payload,
                    Query = p.Value.Query,
                    QueryPayloadMd5 = p.Key,
                    ContentType = p.Value.ContentType
                }).ToList())
                {
                    hds.Add(RequestCommentFormatter.FormatQueryPayload(dict));
                    hds.Add(string.Format(ContentTypeHeaderLineFormat.Value, dict.QueryPayloadMd5, dict.ContentType));
                }
            }

            return hds;
        }

        /// <summary>
        /// Collects one content type per distinct query and payload. Records without a content type
        /// are dropped.
        /// </summary>
        internal static List<QueryContentType> CollectContentTypes(Owq md)
        {
            var contenttypes = md.Rs.Where(p => p.ContentType.HasValue()).ToList();
            if (contenttypes.Count == 0)
            {
                return new List<QueryContentType>();
            }

            var newCts = contenttypes.Select(m =>
            {
                // Only the first segment containing MediaTypeSeparator.Value counts as the type. A record whose
                // header has no such segment is dropped.
                var cts = m.ContentType.Split(ContentTypeParamSeparator.Value).Select(p => p.Trim()).Where(p => p.IndexOf(MediaTypeSeparator.Value) > -1).ToList();
                var ct = cts.Count > 0 ? cts[0] : null;
                if (ct == null)
                {
                    return null;
                }

                return new QueryContentType
                {
                    ContentType = ct,
                    QueryPayloadMd5 = m.QueryPayloadMd5,
                    Query = m.Query,
                    Payload = m.Payload
                };
            }).Where(p => p != null).GroupBy(p => new { ContentType = p.ContentType.ToLower(), p.QueryPayloadMd5, p.Query, p.Payload }, (p, rs) => new QueryContentType
            {
                ContentType = p.ContentType,
                QueryPayloadMd5 = p.QueryPayloadMd5,
                Query = p.Query,
                Payload = p.Payload
            }).ToList();

            var contentTypesOne = newCts.Select(p => p.ContentType).Distinct(Tool.Common.Co.Sc).Count();
            // If all records share one type, a single entry is returned, so A writes only the one
            // default line.
            if (contentTypesOne == 1) return newCts.GetRange(0, 1);
            return newCts;
        }
    }
}
