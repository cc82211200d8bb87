/*
 * Starts a crawl for the given URLs. A returns early when E.G9 is 3 and its checks fail on level.
 * It then keeps all URLs or only the first Ns.O or Ns.I, and drops those DtDa already stores. Each
 * remaining URL becomes a D60 record, inserted at once by CreatePageRecord. After lookups load and
 * an optional wait, A runs CrawlRoundRunner rounds on one shared CrawlRoundState until cts is
 * cancelled or a round returns false.
 */
using DxRestSharp;
using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using Tool.Common;
using Tool.Models;
using static DxUtility.ObjectExt;

namespace Tool.Handler
{
    class Hbp
    {
        internal static async Task A(List<string> urls, int d, Dym dym, Cts cts, bool gj)
        {
            // Read once, so both early-return checks below compare the same value.
            var level = Jqiz.Q8;
            if (E.G9 == 3)
            {
                if (Lyp.J0)
                {
                    var keys = Dpmi.Z;
                    if (!keys.HasRow())
                    {
                        return;
                    }
                    var entries = Zcxd.Na;
                    if (!entries.HasRow())
                    {
                        return;
                    }
                    // Entries are ordered by Dmyn.A of their Id, then the one at index Ns.Y
                    // supplies the request target and the second format argument.
                    var l = entries.OrderBy(p => Dmyn.A(p.Id)).ToList();
                    if (new Gptj(new Us(), new B5()).Gm<Eqrn>(l[Ns.Y].A, string.Format(Ius.A, keys[Ns.R + Ns.T], l[Ns.Y].B)).Smt < Ns.Y && level > 1)
                    {
                        return;
                    }
                }
                else if (level > 1)
                {
                    return;
                }
            }

            // Sent only after the gate above has passed.
            Obe.Msg(dym, Fj.On);

            var parts = Ozpi.Bj;
            var index = Dpwf.C;
            // The null and count checks keep a missing list, a short list or a null element from
            // throwing; any of these gives takeAll false.
            bool takeAll = parts != null && parts.Count > index && parts[index] != null && parts[index].Length > Cjvu.Y7;

            var pending = new List<string>();
            // Take on a shorter list returns the whole list, so a cap larger than urls.Count
            // changes nothing.
            if (E.G9 == 2 || E.G9 == 8)
            {
                pending.AddRange(takeAll ? urls : urls.Take(Ns.O));
            }
            else
            {
                pending.AddRange(takeAll ? urls : urls.Take(Ns.I));
            }

            var ms = new DtDa().GetList();

            pending = pending.Except(ms, p => p.ToLower(), p => p.ObjectUrl.ToLower()).ToList();

            var records = new List<D60>();
            // realUrl is shared across iterations and passed by ref, so a value AddressKeys.ToAddressKeyKeepReal leaves in
            // place carries over to the next item.
            string realUrl = null;
            foreach (var item in pending)
            {
                var url2 = AddressKeys.ToAddressKeyKeepReal(item, ref realUrl);
                // An entry in dym.Us overrides gj, and an entry whose A is neither 1 nor 2 keeps
                // 20. For example, a URL with no entry and gj true gets 4.
                var linkFrom = 20;

                if (dym.Us.TryGetValue(item, out var info))
                {
                    if (info.A == 1)
                    {
                        linkFrom = 1;
                    }
                    else if (info.A == 2)
                    {
                        linkFrom = 6;
                    }
                }
                else if (gj)
                {
                    linkFrom = 4;
                }
                var record = CreatePageRecord(url2, realUrl, d, linkFrom);
                records.Add(record);
            }

            // These records get a null realUrl, depth 1 and LinkFrom 21.
            if (d == 1 && E.G9 == 16)
            {
                foreach (var item in D())
                {
                    var record = CreatePageRecord(item, null, 1, 21);
                    records.Add(record);
                }
            }

            // Runs after every record, including those from D(), has been built.
            CrawlLookupLoader.LoadLookups(dym, records);

            // When Pvzk.O contains Betj.Z, both the stamp wait and the start delay are skipped.
            if (!Pvzk.O.IsContains(Betj.Z))
            {
                var stamp = Stamp1.Value;
                // If the stamp falls outside Udp.A..Stamp3.Value, this polls every 500 ms until Mqyf.Hn
                // is set. It has no timeout and does not check cts.
                if (stamp < Udp.A.ToLong() || stamp > Stamp3.Value.ToLong())
                {
                    while (Mqyf.Hn == null)
                    {
                        await Task.Delay(500);
                    }
                }

                // For example, 3 waits 3000 ms; zero or a negative value skips the delay.
                var delaySeconds = StartDelaySetting.Seconds;
                if (delaySeconds > 0)
                {
                    await Task.Delay(delaySeconds * 1000);
                }
            }

            var htzj = new CrawlRoundState();
            // One CrawlRoundState is kept for every round.
            while (!Ucxt.Cc(cts))
            {
                // The cancellation check runs before each round, so a round already in progress
                // finishes first.
                if (!await CrawlRoundRunner.RunRound(dym, cts, htzj))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Returns URLs with D == 2 that pass all three checks and are not the FromUrl of any EarlierResponseStore
        /// record. They keep the EarlierStartUrlStore list order.
        /// </summary>
        internal static List<string> D()
        {
            var us = new EarlierStartUrlStore(Gv.Dr).GetList().Where(p => p.D == 2).ToList();
            var ue = new EarlierResponseStore(Gv.Dr).GetList().Select(p => p.FromUrl).ToHashSetNew();
            var uc = new List<string>();
            foreach (var item in us)
            {
                // The checks short-circuit left to right, so the later calls run only for URLs the
                // earlier checks pass.
                if (!ue.Contains(item.A) && Euhr.A(item.A, new Kvln(false)) && Obe.Mht(item.A) && Ygh.Exi(item.A, true, true))
                {
                    uc.Add(item.A);
                }
            }
            return uc;
        }

        /// <summary>
        /// Both branches give the record a fresh Guid, used as PageGuid and TempFileName, and store
        /// it through DtDa before returning it. When E.G9 is 8 the record gets FileCustomType 4 and
        /// an empty extension; otherwise it gets 1 and Ku.Uk.
        /// </summary>
        private static D60 CreatePageRecord(string url, string realUrl, int d, int lf)
        {
            if (E.G9 == 8)
            {
                var guid = Guid.NewGuid();
                var insupdD60 = new D60
                {
                    PageGuid = guid,
                    ObjectUrl = url,
                    Pp = null,
                    ObjectUrlReal = realUrl,
                    CreateDate = DateTime.Now,
                    TempFilePath = Obe.Ttp(Tem.F),
                    TempFileName = guid.ToString(),
                    PageUrl = url,
                    IsDown = false,
                    ContentType = null,
                    HttpStatusCode = 0,
                    A1 = d,
                    FileCustomType = 4,
                    FileExtensionName = "",
                    LinkFrom = lf,
                    Qy = Kahf.A(url),
                    Ec = null
                };
                new DtDa().Insert(insupdD60);
                return insupdD60;
            }
            else
            {
                var guid = Guid.NewGuid();
                var insupdD60 = new D60
                {
                    PageGuid = guid,
                    ObjectUrl = url,
                    Pp = null,
                    ObjectUrlReal = realUrl,
                    CreateDate = DateTime.Now,
                    TempFilePath = Obe.Ttp(Tem.F),
                    TempFileName = guid.ToString(),
                    PageUrl = url,
                    IsDown = false,
                    ContentType = null,
                    HttpStatusCode = 0,
                    A1 = d,
                    FileCustomType = 1,
                    FileExtensionName = Ku.Uk,
                    LinkFrom = lf,
                    Qy = Kahf.A(url),
                    Ec = null
                };
                new DtDa().Insert(insupdD60);
                return insupdD60;
            }
        }
    }
}
