using DxUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    /// <summary>
    /// Loads every resource list, merges CSS and audio entries into the page list, builds
    /// link-to-path mappings, then runs the processing steps in a fixed order. It stops as soon as
    /// cancellation is requested.
    /// </summary>
    internal class MirrorOutputStage
    {
        /// <summary>
        /// A single shared DuDa serves every link lookup below.
        /// </summary>
        private static DuDa DaUrl = new DuDa();

        internal static async Task Run(Rpt rpt, Trww mp)
        {
            D1 data = SavedObjectLoader.Load(rpt);

            var AdownUrl = data.A8;
            // Merging happens only when A8 has entries and ExtraPageListMergeSwitch.Value is zero; otherwise A8 is used
            // as loaded.
            if (AdownUrl.Count > 0 && ExtraPageListMergeSwitch.Value == 0)
            {
                // css资源
                if (data.A11 != null && data.A11.Count > 0)
                {
                    var cssPicList = data.A11.Where(p => p.FileCustomType == 2).ToList();

                    // Join is run only for its side effect: matching page entries are updated in
                    // place and the returned list is discarded. If an ObjectUrl appears more than
                    // once, each pair is applied, so the last match wins.
                    AdownUrl.Join(cssPicList, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) =>
                    {
                        p.FilePath = q.FilePath;
                        p.FileName = q.FileName;
                        p.Md5Value = q.Md5Value;
                        p.Pp = q.Pp;
                        return p;
                    }).ToList();
                    // css中查到的缺失的 页面资源
                    var miss = cssPicList.LeftJoin(AdownUrl, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) => new { p, q }).Where(k => k.q == null).ToList();
                    // CSS images with no page entry of the same ObjectUrl are appended as new D6
                    // copies. Qy is computed from the URL rather than copied.
                    AdownUrl.AddRange(miss.Select(p =>
                    {
                        var item = p.p;
                        return new D6()
                        {
                            PageUrl = item.PageUrl, ObjectUrl = item.ObjectUrl, Pp = item.Pp, ResUrl = item.ResUrl, TempFilePath = item.TempFilePath,
                            TempFileName = item.TempFileName, HttpStatusCode = item.HttpStatusCode, ContentType = item.ContentType, IsDown = item.IsDown,
                            FilePath = item.FilePath, FileName = item.FileName, FileExtensionName = item.FileExtensionName,
                            FileCustomType = item.FileCustomType, Md5Value = item.Md5Value, A1 = item.A1, Qy = Kahf.A(item.ObjectUrl),LinkFrom = item.LinkFrom
                        };
                    }));
                }
                // 音频资源
                if (data.A15.Count > 0)
                {
                    // Only type 3 entries overwrite page details in this pass; type 4 entries get
                    // their own pass below.
                    AdownUrl.Join(data.A15, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) =>
                    {
                        if (q.FileCustomType == 3)
                        {
                            p.FilePath = q.FilePath;
                            p.FileName = q.FileName;
                            p.Md5Value = q.Md5Value;
                            p.Pp = q.Pp;
                        }
                        return p;
                    }).ToList();
                    // 音频中查到的缺失的 页面资源
                    var miss = data.A15.LeftJoin(AdownUrl, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) => new { p, q }).Where(k => k.q == null).ToList();
                    // Every A15 entry missing from A8 is appended whatever its type, and unlike
                    // the CSS copies these carry no LinkFrom.
                    AdownUrl.AddRange(miss.Select(p =>
                    {
                        var item = p.p;
                        return new D6()
                        {
                            PageUrl = item.PageUrl, ObjectUrl = item.ObjectUrl, Pp = item.Pp, ResUrl = item.ResUrl, TempFilePath = item.TempFilePath,
                            TempFileName = item.TempFileName, HttpStatusCode = item.HttpStatusCode, ContentType = item.ContentType, IsDown = item.IsDown,
                            FilePath = item.FilePath, FileName = item.FileName, FileExtensionName = item.FileExtensionName,
                            FileCustomType = item.FileCustomType, Md5Value = item.Md5Value, A1 = item.A1, Qy = Kahf.A(item.ObjectUrl)
                        };
                    }));
                    // This second pass runs after the append above, so it also touches the copies
                    // just added.
                    AdownUrl.Join(data.A15, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) =>
                    {
                        if (q.FileCustomType == 4)
                        {
                            p.FilePath = q.FilePath;
                            p.FileName = q.FileName;
                            p.Md5Value = q.Md5Value;
                            p.Pp = q.Pp;
                        }
                        return p;
                    }).ToList();
                    // 图标中查到的缺失的 页面资源
                    var miss2 = data.A15.LeftJoin(AdownUrl, p => p.ObjectUrl, q => q.ObjectUrl, (p, q) => new { p, q }).Where(k => k.q == null).ToList();
                    AdownUrl.AddRange(miss2.Select(p =>
                    {
                        var item = p.p;
                        return new D6()
                        {
                            PageUrl = item.PageUrl, ObjectUrl = item.ObjectUrl, Pp = item.Pp, ResUrl = item.ResUrl, TempFilePath = item.TempFilePath,
                            TempFileName = item.TempFileName, HttpStatusCode = item.HttpStatusCode, ContentType = item.ContentType, IsDown = item.IsDown,
                            FilePath = item.FilePath, FileName = item.FileName, FileExtensionName = item.FileExtensionName,
                            FileCustomType = item.FileCustomType, Md5Value = item.Md5Value, A1 = item.A1, Qy = Kahf.A(item.ObjectUrl)
                        };
                    }));
                }
            }
            // Link mappings are built only when Jnli.Jo is zero.
            if (Jnli.Jo == 0)
            {
                var excluded = E.G9 == 16 && E.G22;
                var f = Ind.C.B1 == 0 || Ind.C.B1 == 1 || Ind.C.B1 == 3;
                var f2 = Ind.C.B1 == 0 || Ind.C.B1 == 1;
                // fp governs page paths and also accepts B1 == 3. fo governs script, image, file
                // and style paths and accepts only 0 or 1. Both are off when G9 is 16 with G22
                // set. When on, the leading slash is trimmed from the path.
                var fp = E.D2B == 2 && f && !excluded;
                var fo = E.D2B == 2 && f2 && !excluded;
                var jsLinks = DaUrl.GetList<D10>().Where(p => p.LinkFrom == 4).ToList();
                var jsList = ScriptLinkPathMapper.MapScriptLinks(jsLinks, data.A10, fo);

                data.Djs.AddRange(jsList);
                var picLinks = DaUrl.GetList<D12>().Where(p => p.LinkFrom == 4).ToList();
                // Only image links with LinkFrom 4 are mapped; a link whose BgImgUrl has no A12
                // match gets no entry.
                data.Dpic.AddRange(
                picLinks.Join(data.A12, p => p.BgImgUrl, q => q.ObjectUrl, (p, q) => new Djs()
                {
                    Cu = q.ObjectUrl,
                    Link = p.BgImgHref,
                    Path = fo ? string.Format(Ius.A, q.FilePath, q.FileName).TrimStartSlash() : string.Format(Ius.A, q.FilePath, q.FileName),
                    LinkFrom = q.LinkFrom,
                    Pp = q.Pp
                }).ToList());

                var links = DaUrl.GetList<D20A>();
                data.Dfile.AddRange(
                    links.Where(p => p.LinkFrom == 4).ToList().Join(data.A15, k => k.FileUrl, p => p.ObjectUrl, (k, p) => new Djs()
                    {
                        Cu = p.ObjectUrl,
                        Link = k.FileHref,
                        Path = fo ? string.Format(Ius.A, p.FilePath, p.FileName).TrimStartSlash() : string.Format(Ius.A, p.FilePath, p.FileName),
                        LinkFrom = p.LinkFrom,
                        Pp = p.Pp
                    }).ToList());
                var linksCss = DaUrl.GetList<D8>();
                // Style links with LinkFrom 5 as well as 4 are included.
                data.Dcss.AddRange(
                    linksCss.Where(p => p.LinkFrom == 5 || p.LinkFrom == 4).ToList().Join(data.A9, k => k.LinkUrl, p => p.ObjectUrl, (k, p) => new Djs()
                    {
                        Cu = p.ObjectUrl,
                        Link = k.LinkHref,
                        Path = fo ? string.Format(Ius.A, p.FilePath, p.FileName).TrimStartSlash() : string.Format(Ius.A, p.FilePath, p.FileName),
                        LinkFrom = p.LinkFrom,
                        Pp = p.Pp
                    }).ToList());

                var dLinks = DaUrl.GetList<Jdlm>();
                // Dpage is replaced rather than appended to. It is matched against A8 after the
                // merges, so appended CSS and audio entries can be link targets.
                data.Dpage = dLinks.Join(data.A8, p => p.ToUrl, q => q.ObjectUrl, (p, q) =>
                {
                    var path = string.Format(Ius.A, q.FilePath, q.FileName);
                    return new Djs()
                    {
                        Cu = q.ObjectUrl,
                        Link = p.Link,
                        Pp = q.Pp,
                        Path = fp ? path.TrimStartSlash() : path,
                        LinkFrom = q.LinkFrom
                    };
                }).ToList();
            }
            var rptp = (RunCancellationParam)mp;
            var cts = rptp.Cts;
            // Cancellation is checked between stages; a cancelled run returns without reporting a
            // result.
            if (cts.Cc()) return;

            LinkTableBuilder.BuildTables(data, rpt, mp);
            if (cts.Cc()) return;
            // When G9 is 3 the run ends here unless Egbl.A() returns true.
            if (E.G9 == 3 && !Egbl.A()) return;
            MirrorTextRule.A(TaskSetupHelper.GetRecordedHosts);

            // flag and records are passed on to the final Cec.H call; RedirectedEntryCopier.CopyToRequestedUrls runs only when
            // loading reports success.
            var loaded = Mzwm.A(data, rpt, cts, out var flag, mp, out var records);
            if (loaded)
            {
                RedirectedEntryCopier.CopyToRequestedUrls(data.Dict, records);
                
            }
            // These steps share data and run strictly one after another; reordering changes what
            // each later step sees.
            await Cec.WriteStyleSheets(data, rpt, cts);
            await Cec.WriteScripts(data, rpt, cts);
            await Cec.C(data, rpt, cts);
            await Cec.D(data, rpt, cts);
            await Cec.H(data, rpt, cts);
            await Cec.WriteFlashFiles(data, rpt, cts);
            await Cec.G(data, rpt, cts);
            // A non-null Ayys.R ends the run before the final step.
            if (Ayys.R != null) return;
            rpt.Rt = (rpt.Rp(Cpe.Pc(9)));
            var result = await Cec.H(data, rpt, flag, cts, records);
            if (cts.Cc()) return;
            if (!Kub.C) return;
            Ldgjj.A();
            PageTranslator.TranslatePages(result, rpt);
            if (cts.Cc()) return;
            Lfi.B();
        }
    }
}
