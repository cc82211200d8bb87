using DxUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class MainFileUrlCollector
    {
        /// <summary>
        /// Returns URLs seen only as main links, never as other links, whose extension is a known
        /// file type; empty whenever E.G9 is not 16.
        /// </summary>
        internal static HashSet<string> CollectMainFileUrls(Rpt rpt)
        {
            if (E.G9 != 16) return new HashSet<string>();
            // Both sets use the Scof.DictSc comparer, so that comparer decides which URLs count as
            // duplicates and which overlap.
            var ms = new HashSet<string>(Scof.DictSc); var ls = new HashSet<string>(Scof.DictSc);
            var m = SavedObjectLoader.Load(rpt);
            // C runs nine times and raises i each call, so the progress text gains one ProgressDotChar.Value
            // character per stage, from one to nine.
            int i = 1;
            ReportStage(rpt, ref i);
            foreach (var item in m.A8)
            {
                // Main links here are LinkFrom 20 or 21; A9 to A11 use 20 or 30; A12 to A15 use 20
                // only.
                if (item.LinkFrom == 20 || item.LinkFrom == 21)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A9)
            {
                if (item.LinkFrom == 20 || item.LinkFrom == 30)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A10)
            {
                if (item.LinkFrom == 20 || item.LinkFrom == 30)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A11)
            {
                if (item.LinkFrom == 20 || item.LinkFrom == 30)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A12)
            {
                if (item.LinkFrom == 20)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A13)
            {
                if (item.LinkFrom == 20)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A14)
            {
                if (item.LinkFrom == 20)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);
            foreach (var item in m.A15)
            {
                if (item.LinkFrom == 20)
                {
                    ms.Add(item.ObjectUrl);
                }
                else
                {
                    ls.Add(item.ObjectUrl);
                }
            }
            ReportStage(rpt, ref i);

            var nmXc = new HashSet<string>(Scof.DictSc);
            var ds = DxUtility.Https.RespFileTypeExt.GetDictTypeStatic();

            // A URL found in both sets counts as an other link and is dropped.
            foreach (var item in ms.Where(item => !ls.Contains(item)))
            {
                if (HasKnownFileExtension(item, ds))
                {
                    nmXc.Add(item);
                }
            }

            return nmXc;
        }

        private static bool HasKnownFileExtension(string a, Dictionary<string, FileTypeEnum> ds)
        {
            var u = a.ToUri();
            // URLs that cannot be parsed are never kept.
            if (u == null) return false;
            string u2 = DxUtility.PathHelper.GetExtension(u.AbsoluteUri);
            // Matching follows the key comparer of the dictionary passed in.
            return ds.ContainsKey(u2);
        }

        private static void ReportStage(Rpt rpt, ref int i) { Obe.Msg(rpt, ReadingRecordsMessage.Value + new string(ProgressDotChar.Value, i++)); }
    }
}
