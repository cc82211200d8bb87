/*
 * Turns the hyperlinks found on a set of crawled pages into new D60 rows, chooses which of them to
 * fetch, and queues the result for writing. Sd merges the links by normalized target URL, drops
 * targets whose address key is already in dym.Dls or dym.Ers, and builds one row per remaining
 * target. Each row takes its metadata from dym.Mps when a match exists, or is otherwise classified
 * by the extension that Obe.Gue returns. SelectRowsToFetch then picks rows within the capacity n,
 * and the chosen rows go both into a WriteBatch and into dym.Dls. The source pages, with their
 * link lists cleared, join the same batch before DownloadResultQueuer.Enqueue is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class Fmmk
{
    /// <summary>
    /// d is the A1 ceiling for non-iframe candidates and n the cap on the number of rows in
    /// dym.Dls; both are passed on to SelectRowsToFetch. From htzj, only RecordWriter is used.
    /// </summary>
    internal static void Sd(List<D60> lists, Dym dym, int d, int n, CrawlRoundState htzj)
    {
        Obe.Msg(dym, Fj.Pk);
        var pageHyperLinks = new List<D7>();
        // When E.G9 is 8, no links are gathered and no new rows are built, but the source pages
        // are still queued.
        if (E.G9 != 8)
        {
            lists.ForEach(item =>
            {
                if (item.PageHyperLinks != null) pageHyperLinks.AddRange(item.PageHyperLinks);
            });
        }

        Obe.Msg(dym, Fj.Xf);
        // Grouping yields one row per normalized target. Within a group, links with LinkFrom 2
        // sort first, so PageUrl, Pp and LinkFrom come from such a link when one exists. A1 takes
        // the group's smallest value, and IsIframe is true if any link in the group is an iframe.
        var uds = pageHyperLinks.GroupBy(p => new { PageHyperLinkToUrl = Obe.Tol(p.PageHyperLinkToUrl), }, (k, rs) =>
        {
            var j = rs.OrderByDescending(p => p.LinkFrom == 2 ? 1 : 0).ToList();
            var l = j.Select(p => p.PageHyperLinkToUrlReal).Where(p => p is not null).ToList();
            return new D7A()
            {
                PageHyperLinkToUrl = k.PageHyperLinkToUrl,
                PageHyperLinkToUrlReal = l!,
                Md = j.Min(p => p.A1),
                IsIframe = j.Exists(p => p.IsIframe),
                PageUrl = j.FirstOrDefault()?.PageUrl,
                Pp = j.FirstOrDefault()?.Pp,
                LinkFrom = j.FirstOrDefault()?.LinkFrom ?? 0,
            };
        }).Where(p =>
        {
            // This lookup, the Mps lookup and the Dls insert below all use the AddressKeys key, so
            // a target counts as known only when those keys match.
            var clkURkfd = p.PageHyperLinkToUrl;
            clkURkfd = AddressKeys.ToAddressKey(clkURkfd);
            if (dym.Dls.ContainsKey(clkURkfd!)) return false;
            if (dym.Ers.ContainsKey(clkURkfd!)) return false;
            return true;
        }).ToList();
        var temps = new List<D60>();
        // Progress is posted once per batch of up to 5000 targets, giving the batch range and the
        // total count.
        uds.ForBatch<D7A>(5000, (ps, s, t) =>
        {
            Obe.Msg(dym, string.Format(ProgressRangeFormat.Value, CheckingPagesLabel.Value, s, t, uds.Count));
            foreach (var p in ps)
            {
                var toUrl = Obe.Tol(p.PageHyperLinkToUrl);
                var item = new D60()
                {
                    PageGuid = Guid.NewGuid(),
                    ObjectUrl = toUrl,
                    Pp = p.Pp,
                    ObjectUrlReal = p.PageHyperLinkToUrlReal.FirstOrDefault(),
                    CreateDate = DateTime.Now,
                    IsDown = false,
                    A1 = p.Md,
                    FileCustomType = 0,
                    IsIframe = p.IsIframe,
                    LinkFrom = p.LinkFrom,
                    Qy = Kahf.A(toUrl),
                    Ec = null,
                    PageUrl = p.PageUrl,
                };
                var clkURk = toUrl;
                clkURk = AddressKeys.ToAddressKey(clkURk);
                // A recorded entry overrides the type, content and file fields, LinkFrom, status
                // code and Ec with the known values.
                if (dym.Mps.TryGetValue(clkURk!, out var md))
                {
                    item.ContentType = md.ContentType;
                    item.FileCustomType = md.FileCustomType;
                    item.FileExtensionName = md.FileExtensionName;
                    item.FileHeaderName = md.FileHeaderName;
                    item.ResUrl = md.ResUrl;
                    item.TempFileName = md.TempFileName;
                    item.TempFilePath = md.TempPathName;
                    item.LinkFrom = md.LinkFrom;
                    item.HttpStatusCode = md.StatusCode;
                    item.Ec = md.Ec;
                }
                else if (item.FileCustomType == 0)
                {
                    // FileCustomType is still 0 here, so every target without an Mps entry is
                    // classified. An empty extension gives 4, E.F10 gives 1, E.F9 gives 2, E.G5
                    // gives 3, and anything else gives 4.
                    var f = Obe.Gue(item.ObjectUrl);
                    if (f.IsWhiteSpace())
                    {
                        item.ContentType = "";
                        item.FileCustomType = 4;
                        item.FileExtensionName = "";
                    }
                    else if (E.F10.Contains(f))
                    {
                        item.ContentType = Fj.Li;
                        item.FileCustomType = 1;
                        item.FileExtensionName = Ku.Uk;
                    }
                    else if (E.F9.Contains(f))
                    {
                        item.ContentType = Wa.OctetStreamType;
                        item.FileCustomType = 2;
                        item.FileExtensionName = f.ToLower();
                    }
                    else if (E.G5.Contains(f))
                    {
                        item.ContentType = Fj.Kl;
                        item.FileCustomType = 3;
                        item.FileExtensionName = f.ToLower();
                    }
                    else
                    {
                        item.ContentType = "";
                        item.FileCustomType = 4;
                        item.FileExtensionName = "";
                    }
                }

                temps.Add(item);
            }
        }, null);
        // LINQ ordering is stable, so this A1 order survives the later sort and puts lower A1
        // first among rows with the same iframe flag and type.
        var ts = temps.OrderBy(p => p.A1).ToList();
        var step = 1;
        Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
        var lst = Zziv.B(SelectRowsToFetch(dym.Dls.Select(p => p.Value).ToList(), d, n, ts));
        var dm = new WriteBatch();
        if (lst.Count > 0)
        {
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
            dm.NewPages = lst;
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
            foreach (var p in lst)
            {
                var clkURkf = p.ObjectUrl;
                clkURkf = AddressKeys.ToAddressKey(clkURkf);
                // Recording the chosen rows in dym.Dls makes later calls filter these targets out.
                if (!dym.Dls.ContainsKey(clkURkf!)) dym.Dls.TryAdd(clkURkf!, p);
            }
        }
        // The link rows are built from PageHyperLinks before those lists are cleared below; in the
        // other order, none would be built.
        if (E.G9 == 6)
        {
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
            var dls = new List<D60A>();
            lists.ForEach(p =>
            {
                if (p.PageHyperLinks is { Count: > 0 } h)
                {
                    var k = h.Select(g => new D60A()
                    {
                        PageGuid = p.PageGuid,
                        HyperLink = g.PageHyperLink,
                        ToUrl = g.PageHyperLinkToUrl,
                        Pp = g.Pp,
                    }).ToList();
                    dls.AddRange(k);
                }
            });
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
            dm.PageLinks = dls;
        }

        if (lists.Count > 0)
        {
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step++);
            lists.ForEach(p => { p.PageHyperLinks = null; });
            Obe.Msg(dym, string.Format(Ius.A, Sn.Hw, dym.Dls.Count), step);
            dm.ChangedPages = lists;
        }

        DownloadResultQueuer.Enqueue<D60>(lists, dym, 1, dm, htzj.RecordWriter);
    }

    /// <summary>
    /// Returns type 1 and 4 rows limited by the remaining capacity, plus type 2 and 3 rows chosen
    /// by Ind.C settings without any limit, and clears PageHyperLinks on each returned row.
    /// </summary>
    internal static List<D60> SelectRowsToFetch(List<D60> allLists, int d, int n, List<D60> temp)
    {
        // For example, n = 100 with 95 rows in allLists leaves p = 5. When allLists already
        // exceeds n, nothing at all is returned, not even type 2 or 3 rows.
        var p = n - allLists.Count;
        if (p < 0) return new List<D60>();
        // Iframe rows come first and are exempt from the A1 <= d filter; type 1 rows sort before
        // type 4 rows.
        var ws = temp.Where(r => r.FileCustomType == 1 || r.FileCustomType == 4).OrderByDescending(r => r.IsIframe).ThenBy(r => r.FileCustomType).Where(r => r.IsIframe || r.A1 <= d)
            .ToList();
        // With p = 5 and 12 candidates of which 7 are iframes, p rises to 7, so the limit passed
        // to TkList covers every iframe at the head of the list.
        if (ws.Count > p)
        {
            var k = ws.Count(r => r.IsIframe);
            if (k > p) p = k;
        }

        var lsp = ws.TkList(p);
        var ts = temp.Where(r =>
        {
            if (Ind.C.J8 && r.FileCustomType == 3) return true;
            if (r.FileCustomType != 2) return false;
            return Ind.C.J1 == 0;
        }).ToList();
        return lsp.Union(ts).Select(r =>
        {
            r.PageHyperLinks = null;
            return r;
        }).ToList();
    }
}
