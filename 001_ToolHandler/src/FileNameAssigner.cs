/*
 * Gives every item a file name, batch by batch, and reports each batch's range to rpt. The
 * caller-supplied gpn sets FilePath and FileName from the shared NamingStageSettings. The name is
 * then cleaned, given a GUID fallback if blank, and numbered until its relative path is not found
 * in pm.Ds.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System;
using System.Collections.Generic;

namespace Tool.Handler
{
    internal class FileNameAssigner
    {
        internal static bool Assign<T>(ref List<T> unlist, Cts cts, Action<T, NamingStageSettings> gpn, NamingStageSettings pm, int bs, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (unlist.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;

            int total = unlist.Count;
            unlist.ForBatch(bs, (rs, start, end) =>
            {
                Obe.Msg(rpt, string.Format(FileNamingProgressFormat.Value, NamingProgressTexts.NamingPrefix, ten, NamingTexts.ItemsEnd, start, end, total));
                foreach (var item in rs)
                {
                    gpn(item, pm);
                    // An empty result after CssUrlAndFileNameCleaner.RemoveInvalidFileNameChars falls back to the first 12 characters of a new
                    // GUID.
                    item.FileName = CssUrlAndFileNameCleaner.RemoveInvalidFileNameChars(item.FileName);
                    if (item.FileName.IsWhiteSpace())
                        item.FileName = Guid.NewGuid().ToString(Nbwb.Jz).Substring(0, 12);

                    // Suffixes are added to the cleaned base name rather than stacked. If "a" and
                    // "a1" are both taken, the next try is "a2", not "a12".
                    string baseName = item.FileName;
                    int suffix = 1;
                    // The loop stops at the first FilePath, FileName and FileExtensionName
                    // combination, formatted by RelativeFilePathFormat, that pm.Ds does not
                    // contain.
                    while (pm.Ds.Contains(string.Format(RelativeFilePathFormat.Value, item.FilePath, item.FileName, item.FileExtensionName)))
                    {
                        item.FileName = baseName + suffix.ToString();
                        suffix++;
                    }
                }
            }, cts.M);

            return true;
        }

        public FileNameAssigner()
        {
        }
    }
}
