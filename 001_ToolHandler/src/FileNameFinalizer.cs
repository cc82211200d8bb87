/*
 * Final naming pass over the items handled in this run. It returns false and changes nothing if
 * the file formed from Vuqr.Wp and E.D5 does not exist. For each non-blank name it does two
 * things. If Ywll.A returns at least 15 parts and the full length check fails, the name becomes a
 * full GUID. The extension may then be folded into the name.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.IO;

namespace Tool.Handler
{
    internal class FileNameFinalizer
    {
        internal static bool Complete<T>(List<T> unlist, Cts cts, int bs, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (unlist.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;
            if (!File.Exists(string.Format(Vuqr.Wp, Common.E.D5)))
                return false;

            int total = unlist.Count;
            // nph is the length of Ind.Sd plus one. If Ind.Sd has 20 characters, nph is 21, and a
            // path, name and extension of 227 characters gives 248, which is over 247 and triggers
            // the GUID rename.
            int nph = Common.Ind.Sd.Length + 1;
            unlist.ForBatch(bs, (items, start, end) =>
            {
                Obe.Msg(rpt, string.Format(NamingProgressFormat.Value, NamingTexts.Finishing, ten, NamingTexts.CheckingNames, start, end, total));
                foreach (var item in items)
                {
                    if (!item.FileName.IsWhiteSpace())
                    {
                        string[] parts = Ywll.A();
                        if (parts != null && parts.Length >= 15 && (item.FilePath + item.FileName + item.FileExtensionName).Length + nph > 247)
                            item.FileName = Guid.NewGuid().ToString(Nbwb.Jz);

                        // When NamingSwitches.FoldExtensionIntoName holds, the extension is folded into FileName through Ius.A.
                        if (NamingSwitches.FoldExtensionIntoName())
                            item.FileName = string.Format(Ius.A, item.FileName, item.FileExtensionName);
                    }
                }
            }, cts.M);

            return true;
        }

        public FileNameFinalizer()
        {
        }
    }
}
