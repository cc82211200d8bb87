/*
 * Builds the hosts a site task may visit and stores them in Ind.Hts. When E.A5 already has rows,
 * those are used as they stand; otherwise md.A13 picks how the list is built from the start
 * address. With a value of 1 only the exact host is kept, and with 2 a second form of the host is
 * added. Any other value uses Cmst.GetHost. The result is always sorted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 域名白名单
    /// </summary>
    class HostWhiteListBuilder
    {
        /// <summary>
        /// 初始化白名单
        /// </summary>
        internal static void InitHostWhiteList(SiteSettings md, string u, List<string> ipt, Action<D22> rpt = null)
        {
            Obe.Msg(rpt, HostWhiteListSetupMessage.Value);
            Ind.Hts = E.A5.HasRow() ?
                E.A5 :
                BuildHostList(md, u);
        }

        internal static List<string> BuildHostList(SiteSettings md, string u)
        {
            List<string> ls = new List<string>();
            switch (md.A13)
            {
                case 1:
                    var host = u.ToUri().Host;
                    ls.Add(host);
                    break;
                case 2:
                    var list = GetHostVariants(u);
                    ls.AddRange(list);
                    break;
                default:
                    var url = Cmst.GetHost(u, true);
                    ls.Add(url);
                    break;
            }
            // Sorting makes the same settings always give the same order.
            return ls.OrderBy(p => p).ToList();
        }
        internal static List<string> GetHostVariants(string u)
        {
            string host = u.ToUri().Host;

            var url = new List<string> { host };
            if (host.IsStartsWith(WwwHostPrefix.Value))
            {
                // For a host that starts with WwwHostPrefix.Value, the first four characters are
                // cut off, so both the full host and the shortened host end up in the list.
                url.Add(host.SubStr(4, host.Length - 4));
            }
            return url;
        }
    }

}
