/*
 * Runs the naming pipeline for one resource kind. GenerateCore first picks the items that have a
 * TempFileName but lack a hash, name or path. On that subset it links temp files, hashes them,
 * clears needless query flags and assigns names. The merge and clash steps then run on the whole
 * list, and the finalizer runs on the subset again. A false result from any of these steps before
 * the finalizer stops GenerateCore.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tool.Handler
{
    internal class UnitHandler
    {
        /// <summary>
        /// Runs the pipeline, then, when D1 is set, prefixes each path set in this run with its Pp,
        /// trailing slash trimmed.
        /// </summary>
        internal static void GenerateFile<T>(ref List<T> urls, Action<T, NamingStageSettings> gpn, int te, Func<T, string> sne, NamingStageSettings pm, Cts cts)
            where T : class, IOb, new()
        {
            // Snapshots every FilePath in list order, so the loop below can tell which items
            // GenerateCore changed. The index pairing relies on urls keeping its order and count.
            var paths = urls.Select(p => p.FilePath).ToList();
            GenerateCore(ref urls, gpn, te, sne, pm, cts);

            if (Common.E.D1)
            {
                var i = 0;
                foreach (var item in urls)
                {
                    // Paths kept from an earlier run have their prefix already.
                    if (item.FilePath != paths[i++] && item.Pp.HasValue())
                    {
                        item.FilePath = item.Pp.TrimEndSlash() + item.FilePath;
                    }
                }
            }
        }

        internal static void GenerateCore<T>(ref List<T> urls, Action<T, NamingStageSettings> gpn, int te, Func<T, string> sne, NamingStageSettings pm, Cts cts)
            where T : class, IOb, new()
        {
            // Items whose hash, name and path are all set are skipped, so a repeat call handles
            // only what is still incomplete.
            var unlist = urls.Where(p => (p.Md5Value.IsWhiteSpace() || p.FileName.IsWhiteSpace() || p.FilePath.IsWhiteSpace()) && p.TempFileName != null).ToList();
            if (unlist.Count == 0)
                return;

            string ten = Obe.Ttn(te);
            // Batches of 2000 set how often progress is reported, the same step
            // QueryDuplicateFilter uses for its own reports.
            int batchSize = 2000;
            Rpt rpt = pm.Rpt;

            if (!TempFileLinker.Link(ref unlist, cts, te, sne, rpt, ten))
                return;
            if (!Md5Calculator.Compute(ref unlist, cts, batchSize, rpt, ten))
                return;
            if (!QueryDuplicateFilter.Apply(ref unlist, cts, rpt, ten))
                return;
            if (!FileNameAssigner.Assign(ref unlist, cts, gpn, pm, batchSize, rpt, ten))
                return;
            // From here on the whole urls list is used, so items named in earlier runs also take
            // part in content merging and clash renaming.
            if (!DuplicateContentMerger.Merge(ref urls, cts, te))
                return;
            if (!DuplicateNameResolver.Resolve(ref urls, cts, rpt, ten))
                return;

            // Complete's result is not checked because no step follows it.
            FileNameFinalizer.Complete(unlist, cts, batchSize, rpt, ten);
        }

        public UnitHandler()
        {
        }
    }
}
