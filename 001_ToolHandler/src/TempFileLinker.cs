/*
 * Links items to the TempFileStore records of kind te by matching ObjectUrl against each record's
 * Url. A match whose temp file exists under E.D5 sets TempFilePath and TempFileName. For kinds
 * other than 1, a blank extension is then filled in by sne. A match whose file is missing leaves
 * the item unchanged. The joined list is not kept; only the item changes remain.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Tool.Handler
{
    internal class TempFileLinker
    {
        internal static bool Link<T>(ref List<T> unlist, Cts cts, int te, Func<T, string> sne, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (unlist.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;

            List<D33> records = new TempFileStore().GetListByTypeEnum(te);
            Obe.Msg(rpt, string.Format(CountProgressFormat.Value, Wa.LinkingTempFiles, ten, Wa.ToTheirRecords));

            // Join visits an item's matching records in record order, so when several exist on
            // disk the last one sets the item's temp fields.
            unlist.Join(records, p => p.ObjectUrl, q => q.Url, (p, q) =>
            {
                if (!File.Exists(string.Format(TempFileFullPathFormat.Value, Common.E.D5, q.TempPathName, q.TempFileName)))
                    return default(T);

                p.TempFilePath = q.TempPathName;
                p.TempFileName = q.TempFileName;
                if (te != 1 && p.FileExtensionName.IsWhiteSpace())
                    p.FileExtensionName = sne(p);
                return p;
            }).ToList();

            return true;
        }

        public TempFileLinker()
        {
        }
    }
}
