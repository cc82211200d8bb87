/*
 * Writes the collected output files of one conversion run, one kind at a time, into the output
 * directory under Ind.Sd. Each entry method drops items whose target file already exists, through
 * SkipExistingFiles, and passes the rest to Gf with a kind number and a per-item writer delegate.
 * Gf reports progress, runs a one-time check whose result is cached in Ir, picks a thread count
 * for the kind and runs the delegate over the items in parallel under the run's cancellation. The
 * page overload of H also selects, may cap and deduplicates its page list, and returns that list.
 * WriteContent writes one text file and retries once.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Cec
    {
        /// <summary>
        /// Shared by every Gf call: null until the first non-empty list arrives, then false or true
        /// for the rest of the process. If the lookup throws, that call returns before Usem.B, and
        /// later calls skip the block because Ir is already false.
        /// </summary>
        private static bool? Ir { get; set; }

        private static async Task Gf<T>(List<T> list, int te, Func<T, Rpt, Cts, Task> func, Rpt rpt, Cts cts) where T : IOb, new()
        {
            // Returns before any report, so a kind with nothing to write produces no message.
            if (list.Count == 0)
            {
                return;
            }

            var name = Obe.Ttn(te);
            Obe.Msg(rpt, string.Format(StepNameFormat.Value, Qk.Writing, name));
            if (Ir == null)
            {
                Ir = false;
                if (Ltnwp.We == 1)
                {
                    try
                    {
                        var dict = Jwai.Z.OrderBy(p => Obe.Tsg(p.Id)).ToList();
                        if (dict[Ns.O].B.Substring(Ns.U, Ns.I) == dict[Ns.T].Id.ToString().Substring(Ns.U, Ns.I))
                        {
                            Ir = true;
                        }
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                }
                Usem.B(Ir.Value);
            }
            // Items lacking FilePath or FileName are dropped before Obe.Tl, and only its result is
            // written and counted.
            var lists = Obe.Tl(list.Where(obj => obj.FilePath != null && obj.FileName != null).ToList());
            Obe.Msg(rpt, FileWriteTexts.WritingFilesMessage);
            if (Srimi.Nc < Begq.G)
            {
                return;
            }
            // Threads per kind: kind 1 (pages) gets 3, kinds 2 and 3 (stylesheets, scripts) get 8,
            // and every other kind gets 15.
            var threadCount = 15;
            if (te == 1)
            {
                threadCount = 3;
            }
            else if (te == 2 || te == 3)
            {
                threadCount = 8;
            }
            if (!Dii.Js)
            {
                return;
            }

            // Each finished item reports s against lists.Count, and cts.M is passed so that
            // cancelling stops the run.
            await lists.RunTaskParallelProcessingAsync(
                    threadCount,
                    item => func?.Invoke(item, rpt, cts),
                    new DxUtility.TaskExt.TaskParallelProcessingMessage<T>
                    {
                        Processed = (item, s, t) =>
                        {
                            Obe.Msg(rpt, string.Format(ReportTexts.WriteProgressFormat, ReportTexts.Writing, name, s, lists.Count, item.FilePath, item.FileName));
                        },
                        Start = () =>
                        {
                            Obe.Msg(rpt, string.Format(ReportTexts.WritingKindFormat, name));

                        }
                    }, cts.M);
        }

        /// <summary>
        /// Selects A8 entries with FileCustomType 1 whose ObjectUrl has no match in A15. The group
        /// join with an empty temp acts as a left anti-join.
        /// </summary>
        internal static async Task<List<D6>> H(D1 dataModel, Rpt rpt, bool ss, Cts cts, List<Eset> rds)
        {
            var isc = Hbc.A(ss);

            var urls = ( from a in dataModel.A8 join b in dataModel.A15 on a.ObjectUrl equals b.ObjectUrl into temp where !temp.Any() && a.FileCustomType == 1 select a ).ToList();
            var max = Ns.R * (Ns.E + Ns.T) * (Ns.Q + Ns.O);
            // The list is a candidate for trimming when it is longer than max or when more than
            // Ns.U entries have A1 above Ns.P.
            if (urls.Count > max
                || urls.Count(p => p.A1 > Ns.P) > Ns.U)
            {
                // he keeps only entries with A1 at most Ns.P, then takes at most max of them.
                var he = new Func<List<D6>, List<D6>>(zs =>
                {
                    return zs.Where(p => p.A1 <= Ns.P).TkList(max);
                });
                var data = Spkgs.Qe;
                if (data == null || data.Count < Ns.Y + Ns.P)
                {
                    urls = he(urls);
                }
                else
                {
                    var hash = Ckpo.Vq;
                    if (!hash.HasRow())
                    {
                        urls = he(urls);
                    }
                    // This comparison also runs after the HasRow branch, so he may be applied a
                    // second time to an already trimmed list.
                    if (data.OrderBy(p => Obe.Tsg(p.Id)).ToList()[Ns.T].B.Substring(Ns.I, Ns.I) != hash[Ns.O].ToString())
                    {
                        urls = he(urls);
                    }
                }
            }

            // Sorted ascending by A1 and then keyed by (FilePath, FileName), so one entry remains
            // per output path.
            urls = urls.OrderBy(p => p.A1).ToDict(p => new { p.FilePath, p.FileName }, p => p, true).Select(p => p.Value).ToList();

            // One Cmi built from dataModel.Dict is shared by all the parallel page writes.
            var pm1 = new Cmi(dataModel.Dict);
            var headData = urls.FirstOrDefault();
            // An empty selection is returned as is. Otherwise headData is the entry with the
            // lowest A1 and goes to every PageRewriter.RewriteAndSave call.
            if (headData == null)
            {
                return urls;
            }

            // The skip filter runs after urls is final, so the returned list still includes pages
            // already on disk while only items1 is written.
            var items1 = SkipExistingFiles(urls, rpt);
            // Defaults to a copy of Co.Sc. When isc is true it is replaced by the FromUrl values
            // of rds.
            var viewHs = new HashSet<string>(Co.Sc);
            if (isc)
            {
                var hash = rds.Select(p => p.FromUrl).ToHashSetNew();
                viewHs = hash;
            }

            Jude.Rm(headData);
            if (Vepw.N)
            {
                // Each page is rewritten synchronously and returns a completed task, so the
                // concurrency comes only from Gf's three threads.
                await Gf(items1, 1, (item, rp, ct) =>
                {
                    PageRewriter.RewriteAndSave(dataModel.Dict, item, pm1, rp, ct, headData, viewHs);
                    return Task.CompletedTask;
                }, rpt, cts);
            }

            return urls;
        }

        /// <summary>
        /// Returns the same list instance when Wzjh.G() is false. Otherwise it returns a new list
        /// without items whose file, built from Hdnm.Xy with Ind.Sd, path and name, already exists.
        /// </summary>
        static List<T> SkipExistingFiles<T>(List<T> list, Rpt rpt) where T : IOb
        {
            if (!Wzjh.G())
            {
                return list;
            }
            Obe.Msg(rpt, Tz.SkippingWrittenFilesText);
            var sd = Ind.Sd;
            return list.Where(p => !File.Exists(string.Format(Hdnm.Xy, sd, p.FilePath, p.FileName))).ToList();
        }

        internal static async Task WriteStyleSheets(D1 dataModel, Rpt rpt, Cts cts)
        {
            // Items with AcceptDiff are copied unchanged. The others have their links rewritten
            // before saving.
            await Gf(SkipExistingFiles(dataModel.A9, rpt), 2, (item, rp, ct) =>
            {
                if (item.AcceptDiff)
                {
                    return OutputFileWriter.CopyToOutput(item, rp, ct);
                }
                StyleSheetLinkRewriter.RewriteAndSave(dataModel.Dict, item, rp, ct);
                return Task.CompletedTask;
            }, rpt, cts);
        }
        internal static async Task WriteScripts(D1 dataModel, Rpt rpt, Cts cts)
        {
            var items = SkipExistingFiles(dataModel.A10, rpt);
            // Computed once before the parallel run and passed to every script write.
            bool st = E.D1 == false && E.D2B == 1;
            Eylv.A();
            await Gf(items, 3, (item, rp, ct) =>
            {
                if (item.AcceptDiff)
                {
                    return OutputFileWriter.CopyToOutput(item, rp, ct);
                }
                OutputFileWriter.WriteRewrittenScript(item, dataModel, dataModel.Dict, rp, ct, st);
                return Task.CompletedTask;
            }, rpt, cts);
        }
        internal static async Task C(D1 dataModel, Rpt rpt, Cts cts)
        {
            var items = SkipExistingFiles(dataModel.A11, rpt);
            await Gf(items, 4, OutputFileWriter.CopyToOutputAndPublish, rpt, cts);
        }
        internal static async Task D(D1 dataModel, Rpt rpt, Cts cts)
        {
            var items = SkipExistingFiles(dataModel.A12, rpt);
            // The skip filter and its message have already run when this returns, so nothing is
            // written when Nkvf.H is false.
            if (Nkvf.H == false)
            {
                return;
            }
            await Gf(items, 5, OutputFileWriter.CopyToOutputAndPublish, rpt, cts);
        }
        internal static async Task H(D1 dataModel, Rpt rpt, Cts cts)
        {
            await Gf(SkipExistingFiles(dataModel.A13, rpt), 6, OutputFileWriter.CopyToOutput, rpt, cts);
        }
        internal static async Task WriteFlashFiles(D1 dataModel, Rpt rpt, Cts cts)
        {
            await Gf(SkipExistingFiles(dataModel.A14, rpt), 7, OutputFileWriter.CopyToOutput, rpt, cts);
        }
        internal static async Task G(D1 dataModel, Rpt rpt, Cts cts)
        {
            var items = SkipExistingFiles(dataModel.A15, rpt);
            var sy = Smit.I;
            var hash = Smktq.C2;
            // The length checks come first so that the indexing cannot go out of range. If any
            // part fails, only the first 10 items are written.
            if (!(sy != null && hash != null
                 && sy.Length > 8
                 && sy[8].Length > 1
                 && hash.Length > 9
                 && sy[8][1] == hash[9]))
            {
                items = items.TkList(10);
            }

            await Gf(items, 8, OutputFileWriter.CopyToOutput, rpt, cts);
        }

        /// <summary>
        /// Whitespace-only or null content is written as an empty file. A blank FileName writes
        /// nothing and returns.
        /// </summary>
        internal static void WriteContent<T>(T obj, string content, bool bv) where T : IOb
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                content = "";
            }

            if (string.IsNullOrWhiteSpace(obj.FileName))
            {
                return;
            }

            if (bv)
            {
                Svi.A();
            }

            // The target directory is created before writing, so a nested FilePath does not need
            // to exist in advance.
            var tempDirectory = string.Format(Ius.A, Ind.Sd, obj.FilePath);
            tempDirectory.CreateDir();
            if (!Vxf.K6)
            {
                return;
            }
            // On a false result the method waits 200 ms and tries once more. The result of the
            // second attempt is not checked.
            if (OutputFileWriter.WriteOutputText(string.Format(Ius.A, tempDirectory, obj.FileName), content, obj) == false)
            {
                System.Threading.Thread.Sleep(200);
                OutputFileWriter.WriteOutputText(string.Format(Ius.A, tempDirectory, obj.FileName), content, obj);
            }
        }
    }
}
