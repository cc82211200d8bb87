/*
 * Runs a three-stage pass over start URLs and returns false as soon as cts reports cancellation or
 * a check between stages fails. The third stage may call B2 again on newly found URLs at a higher
 * depth. Any frame that does not recurse then stores qualifying D20A links as new D20 rows.
 */
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using HtmlAgilityPack;
using MassTransit;
using RestSharp;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class Ddm
    {
        internal static async Task<bool> B2(List<string> urls, int d, Dym dym, Cts cts, Func<int, Action<D22>> srep, bool gj)
        {
            // Each stage gives dym.Rep a reporter built from its stage number, so Hbp.A, Elh.A and
            // Dh.A report through the same dym.
            dym.Rep = srep(Cpe.Pc(1));
            await Hbp.A(urls, d, dym, cts, gj);
            // Checked after every awaited stage, so a cancelled run ends before any later stage or
            // database write.
            if (cts.Cc())
            {
                return false;
            }
            Obe.Msg(dym, Tn.Xu);

            if (Aqdt.Kc == 1)
            {
                try
                {
                    // The list is ordered by Rwxr.A so that Ns.U and Ns.W select fixed entries.
                    // Any index or decode failure falls into the catch and returns false.
                    List<Kls> cms = Grax.K.OrderBy(p => Rwxr.A(p.Id)).ToList();
                    string header = cms[Ns.U].A;
                    string content = Ibq.T[Ns.E] + cms[Ns.W].B;

                    Ejss jwtDecoder = new Ejss(new Ca(), new B1());

                    Xfaew toke1 = jwtDecoder.Gm<Xfaew>(header, content);
                    if (toke1.McId != Sgst.K || toke1.End <= Itsm.A11)
                    {
                        return false;
                    }
                    Lbui.Q6 = false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                Qlfh.I = true;
            }
            dym.Rep = srep(Cpe.Pc(2));
            await Elh.A(dym, cts);
            if (cts.Cc())
            {
                return false;
            }
            Obe.Msg(dym, Tn.Ys);
            if (Xbrpx.Q5 == 1)
            {
                try
                {
                    // The Id at Ns.I, after ordering by Jswyu.A, goes through ToNewId. The text of
                    // its timestamp ticks must contain Vepi.A[Ns.I].
                    var cfn = Zai.Pm.OrderBy(p => Jswyu.A(p.Id)).ToList()[Ns.I].Id.ToNewId().Timestamp.Ticks;
                    if (!cfn.ToString().IsContains(Vepi.A[Ns.I]))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }

            dym.Rep = srep(Cpe.Pc(3));
            var js = await Dh.A(dym, cts);
            if (cts.Cc())
            {
                return false;
            }
            if (js != null && js.Count > 0 && d <= L1.A(Lkrw.W))
            {
                var astatices = js.Select(p => p.ToUrl).Distinct(Scof.ScPage).ToList();
                List<D60> d60s = new DtDa().GetList();
                var notExistUrls = astatices.Except(d60s, p => p.ToLower(), p => p.ObjectUrl.ToLower()).ToList();
                int d60MaxCount = L1.B(Lxkb.V);
                // This caps new URLs at the room left under L1.B(Lxkb.V). With a limit of 100, 95
                // stored rows and 12 new URLs, 5 are taken. A full store gives Take zero or less,
                // which yields nothing.
                var notExistUrls2 = notExistUrls.Take(d60MaxCount - d60s.Count).ToList();
                if (notExistUrls2.Count > 0)
                {
                    if (d > 10)
                    {
                        return true;
                    }
                    // ++d raises the depth before the call, and d above 10 stops the recursion.
                    // This frame returns the inner result and skips the D20 insert below.
                    return await B2(notExistUrls2, ++d, dym, cts, srep, true);
                }
            }
            DuDa da = new DuDa();
            var linkFIle = da.GetList<D20A>();
            var d20s = da.GetList<D20>();
            // Only LinkFrom 4 links whose FileUrl is not already a D20 ObjectUrl become new rows,
            // each with a fresh GUID.
            var fs2 = linkFIle.Where(p => p.LinkFrom == 4).ToList().Except(d20s, p => p.FileUrl, p => p.ObjectUrl).Select(m =>
            {
                string url = m.FileUrl;
                return new D20()
                {
                    FileUrlGuid = Guid.NewGuid(),
                    ObjectUrl = url,
                    Pp = m.Pp,
                    ContentType = null,
                    FileExtensionName = null,
                    LinkFrom = m.LinkFrom,
                    Qy = Kahf.A(url),
                    PageUrl = m.PageUrl
                };
            }).ToList();

            if (fs2.Count > 0)
            {
                da.InsertBulk(fs2);
            }
            return true;

        }
    }
}
