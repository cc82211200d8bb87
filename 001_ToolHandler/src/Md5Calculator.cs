/*
 * Computes a content hash for each item in batches. It reads the temp file at the path that
 * Hdnm.Xy builds from E.D5, TempFilePath and TempFileName. Items whose temp path or name is blank
 * get an empty Md5Value. UnitHandler.GenerateCore treats such items as still incomplete.
 * QueryDuplicateFilter and DuplicateContentMerger compare these hashes.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System.Collections.Generic;

namespace Tool.Handler
{
    internal class Md5Calculator
    {
        internal static bool Compute<T>(ref List<T> unlist, Cts cts, int bs, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (unlist.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;

            int total = unlist.Count;
            unlist.ForBatch(bs, (rs, start, end) =>
            {
                Obe.Msg(rpt, string.Format(ChecksumProgressFormat.Value, ten, start, end, total));
                foreach (var item in rs)
                {
                    if (item.TempFilePath.IsWhiteSpace() || item.TempFileName.IsWhiteSpace())
                        item.Md5Value = string.Empty;
                    else
                        item.Md5Value = string.Format(Hdnm.Xy, Common.E.D5, item.TempFilePath, item.TempFileName).ToFileMd5();
                }
            }, cts.M);

            return true;
        }

        public Md5Calculator()
        {
        }
    }
}
