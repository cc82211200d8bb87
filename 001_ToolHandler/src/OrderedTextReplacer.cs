using System.Collections.Generic;

using DxUtility.Strings;

using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Each array is given to the same ReplaceBiz in the order passed. With no arrays, the html is
    /// returned unchanged.
    /// </summary>
    internal class OrderedTextReplacer
    {
        /// <summary>
        /// 按传入先后执行替换
        /// </summary>
        internal static string ReplaceInOrder(string html, params KeyValuePair<string, string>[][] kvs)
        {
            if (kvs.Length == 0) return html;
            var rb = new ReplaceBiz(html, true);
            foreach (var kv in kvs)
            {
                rb.Replace(kv);
            }

            return rb.GetResult();
        }
    }
}
