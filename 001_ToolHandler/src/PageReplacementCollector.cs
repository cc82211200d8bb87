using DxUtility;
using HtmlAgilityPack;
using Tool.Models;
using System.Collections.Generic;
using System.Linq;

namespace Tool.Handler
{
    class PageReplacementCollector
    {
        internal static List<KeyValue> Collect(Cmi pm1, D6 obj, PageLinkSet ml, SavedObjectLookup dict, HtmlDocument doc)
        {
            var a = new List<KeyValue>();
            var index = pm1.GetLinkReplacements(obj, ml);

            a.AddRange(index);

            // Only word-list matches are length-filtered.
            var b =PageResourceLinkRewriter.GetStyleUrlReplacements(dict, obj, doc).Where(p => p.Key.Length > 4).ToList();

            a.AddRange(b);

            // Longest first; ties keep insertion order, so rule matches come before word-list
            // matches.
            return a.OrderByDescending(p => p.Key.Length).ToList();
        }
    }
}
