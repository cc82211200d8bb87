using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DxUtility;
using Tool.Common;

namespace Tool.Handler
{
    internal class SourceMapCommentRemover
    {
        /// <summary>
        /// Built lazily on first use and then reused. The build is not synchronized, so concurrent
        /// first calls may each build one.
        /// </summary>
        private static Regex SourceMapRegex { get; set; }
        private static Regex SourceUrlRegex { get; set; }

        internal static Regex CreateSourceMapRegex()
        {
            return new Regex(SourceMapUrlPattern.Value, Co.Sic);
        }

        internal static Regex CreateSourceUrlRegex()
        {
            return new Regex(SourceUrlAddressPattern.Value, Co.Sic);
        }

        /// <summary>
        /// Removes the text matched after each SourceMapMarker.Value or SourceUrlMarker.Value marker. Returns false with ns null
        /// when ct is null, when neither marker occurs, or when no regex matches.
        /// </summary>
        internal static bool TryRemoveSourceUrls(string ct, out string ns)
        {
            if (ct == null)
            {
                ns = null;
                return false;
            }

            var i1 = ct.IndexOf(SourceMapMarker.Value, System.StringComparison.OrdinalIgnoreCase);
            var i2 = ct.IndexOf(SourceUrlMarker.Value, System.StringComparison.OrdinalIgnoreCase);

            if (i1 == -1 && i2 == -1)
            {
                ns = null;
                return false;
            }

            var directory = new List<KeyValue<int, int>>();
            if (i1 > -1)
            {
                if (SourceMapRegex == null)
                {
                    SourceMapRegex = CreateSourceMapRegex();
                }
                // Each match is sought only in a window after the marker: 200 characters for
                // SourceMapMarker.Value and 100 for SourceUrlMarker.Value.
                FindMarkerRanges(ct, SourceMapRegex, SourceMapMarker.Value, i1, 200, ref directory);
            }
            if (i2 > -1)
            {
                if (SourceUrlRegex == null)
                {
                    SourceUrlRegex = CreateSourceUrlRegex();
                }
                FindMarkerRanges(ct, SourceUrlRegex, SourceUrlMarker.Value, i2, 100, ref directory);
            }

            if (directory.Count == 0)
            {
                ns = null;
                return false;
            }
            // Ranges are removed from the end first. Removing an earlier range first would shift
            // the start of every later range.
            var ports = directory.OrderByDescending(p => p.Key).ToList();

            var sb = new StringBuilder(ct);
            foreach (var item in ports)
            {
                sb.Remove(item.Key, item.Value);
            }

            ns = sb.ToString();
            return true;
        }

        /// <summary>
        /// Visits every case-insensitive occurrence of nn from st. On a match it skips past the
        /// matched text, otherwise past the marker, so st always moves forward and the loop ends.
        /// </summary>
        private static void FindMarkerRanges(string ct, Regex reg, string nn, int st, int cl, ref List<KeyValue<int, int>> rs)
        {
            if (st == -1)
            {
                rs = null;
                return;
            }

            do
            {
                var s1 = ct.SubStr(st, cl);
                var m1 = reg.Match(s1);
                if (m1.Success)
                {
                    var s2 = m1.Value;
                    // Records the marker position together with the match length.
                    rs.Add(new KeyValue<int, int>(st, s2.Length));
                    st = st + s2.Length;
                }
                else
                {
                    st = st + nn.Length;
                }
                st = ct.IndexOf(nn, st, System.StringComparison.OrdinalIgnoreCase);
            } while (st > -1);
        }
    }
}
