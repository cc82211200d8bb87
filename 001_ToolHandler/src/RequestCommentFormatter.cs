using System.Collections.Generic;
using DxUtility;
using Tool.Models;

namespace Tool.Handler
{
    internal class RequestCommentFormatter
    {
        /// <summary>
        /// Query and payload are each cut to 200 characters. When neither is present, NoQueryPayloadMark.Value stands
        /// in so the line is never empty.
        /// </summary>
        internal static string FormatQueryPayload(IQueryPayload r)
        {
            var ca = new List<string>();
            if (r.Query.HasValue())
            {
                ca.Add(string.Format(QueryCommentFormat.Value, r.Query.SubStr(0, 200)));
            }

            if (r.Payload.HasValue())
            {
                ca.Add(string.Format(PayloadPartFormat.Value, r.Payload.SubStr(0, 200)));
            }

            if (ca.Count == 0) ca.Add(NoQueryPayloadMark.Value);
            return string.Format(HeaderCommentFormat.Value, ca.ToStr(CommentPartSeparator.Value));
        }

        internal static string FormatMethodAndPath(Owq li)
        {
            var mds = string.Empty;
            // Mathod values other than 1 or 2 leave the label empty.
            if (li.Mathod == 1)
            {
                mds = Lvos.A9;
            }
            else if (li.Mathod == 2)
            {
                mds = PostMethodLabel.Value;
            }
            return string.Format(RequestCommentFormat.Value, mds, li.AbsolutePath);
        }
    }
}
