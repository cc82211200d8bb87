using DxUtility;
using HtmlAgilityPack;
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class BaseHrefRemover
    {
        /// <summary>
        /// Runs only when Mojo.B is set. Once Dxv.H7 is removed from the base elements, Sbf finds
        /// no base href and links resolve against ResUri.
        /// </summary>
        internal static void RemoveBaseHrefIfSet(ref HtmlDocument doc)
        {
            if (!Mojo.B)
            {
                return;
            }
            RemoveBaseHref(ref doc);
        }
        internal static void RemoveBaseHref(ref HtmlDocument doc)
        {
            var bases = doc.QuerySelectorAll(Fupm.Nc);
            if (bases != null && bases.Count > 0)
            {
                foreach (var node in bases)
                {
                    node.Attributes[Dxv.H7]?.Remove();
                }
            }
        }
    }
}
