using System;
using System.Linq;
using System.Collections.Generic;

using DxUtility;
using DxUtility.Strings;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Writes the link replacements and the mum pairs into the page text.
    /// </summary>
    internal class PageLinkReplacer
    {
        /// <summary>
        /// 替换html中链接为repMap中所对应的值,并返回替换后的html
        /// </summary>
        internal static string ReplaceLinks(string html, List<LinkPlaceholder> mum, List<KeyValue> list, List<Func<string, string>> dws)
        {
            if (dws.Count == 0) return ReplaceDirect(html, list, mum);
            // The wrappers run in list order, each on the output of the one before.
            return ReplaceWrapped(html, list, mum, p => dws.Aggregate(p, (a, dw) => dw(a)));
        }

        /// <summary>
        /// 替换html中链接为repMap中所对应的值,并返回替换后的html
        /// </summary>
        private static string ReplaceDirect(
            string html, List<KeyValue> list, List<LinkPlaceholder> mum)
        {
            // The mum pairs (B to A) are applied before the link pairs, in one ReplaceBiz.
            var kvs1 = mum.ToDict(p => p.Placeholder, p => p.Link, true).ToArray();
            var kvs = list.ToDict(p => p.Key, p => p.Value, true).ToArray();
            return OrderedTextReplacer.ReplaceInOrder(html, new[] { kvs1, kvs });
        }
        
        /// <summary>
        /// 替换html中链接为repMap中所对应的值,并返回替换后的html
        /// </summary>
        private static string ReplaceWrapped(string html, List<KeyValue> list, List<LinkPlaceholder> mum, Func<string, string> dw)
        {
            // Each link value is first passed through Obe.Amp, which records entries in mu1. Those
            // entries are added to the caller's mum list, because AddRange changes the list object
            // itself.
            string bs = ReplaceList(html, list, ref mum);
            string p1 = dw(bs);
            var kvs = mum.ToDict(p => p.Placeholder, p => p.Link, true).ToArray();
            // Runs after the wrappers, mapping every B in mum back to its A.
            return OrderedTextReplacer.ReplaceInOrder(p1, new[] { kvs });
        }

        /// <summary>
        /// 替换html中链接为repMap中所对应的值,并返回替换后的html
        /// </summary>
        private static string ReplaceList(
            string html, List<KeyValue> list, ref List<LinkPlaceholder> mum)
        {
            if (list.Count == 0) return html;
            var mu1 = new List<LinkPlaceholder>();
            var kvs = list.ToDict(p => p.Key, p => Obe.Amp(p.Value, mu1), true);
            mum.AddRange(mu1);
            var rb = new ReplaceBiz(html, true);
            rb.Replace(kvs.ToArray());
            return rb.GetResult();
        }
    }
}
