using DxUtility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 转换方法
    /// </summary>
    internal class Oerhr
    {
        /// <summary>
        /// Returns null for null or whitespace input, and also when any key matched only once.
        /// </summary>
        internal static List<KeyFirstLastValue> ParseKeyValuePairs(string s)
        {
            if (s.IsWhiteSpace()) return null;
            Regex reg = new Regex(KeyValuePairPattern.Value, Tool.Common.Co.Sic);
            List<KeyValue> kvs = new List<KeyValue>();
            foreach (Match match in reg.Matches(s))
            {
                KeyValue k = new KeyValue(match.Result(FirstGroupReplacement.Value), match.Result(SecondGroupReplacement.Value));
                kvs.Add(k);
            }
            Dictionary<string, KeyFirstLastValue> dc = new Dictionary<string, KeyFirstLastValue>();
            foreach (KeyValue kv in kvs)
            {

                KeyFirstLastValue ok;
                // The first match for a key fills B and later ones overwrite C, so with x=1, x=2,
                // x=3 the result is B=1, C=3.
                if (dc.TryGetValue(kv.Key, out ok))
                {
                    ok.LastValue = kv.Value;
                }
                else
                {
                    dc.Add(kv.Key, new KeyFirstLastValue() { Key = kv.Key, FirstValue = kv.Value });
                }
            }
            List<KeyFirstLastValue> df = dc.Select(p => p.Value).ToList();
            // One unpaired key rejects the whole input rather than being dropped.
            if (df.Exists(p => p.LastValue == null)) return null;
            return df;
        }
        internal static bool B(string s)
        {
            Regex n = new Regex(FileHashPattern.Value, Tool.Common.Co.Sic);
            // A null s throws ArgumentNullException from Regex.
            return n.IsMatch(s);
        }
        internal static bool C(List<Eset> us, out List<FileHashGroup> fs, out List<string> fn)
        {
            Regex html = new Regex(HashedPageUrlPattern.Value, Tool.Common.Co.Sic);
            Regex css = new Regex(StyleSheetAddressPattern.Value, Tool.Common.Co.Sic);
            Regex hcMd5 = new Regex(Tool.Models.HexNamedPagePattern.Value, Tool.Common.Co.Sic);
            List<KeyValue> hu = new List<KeyValue>();
            List<KeyValue> cu = new List<KeyValue>();
            List<string> hcms = new List<string>();

            #region
            // In debug mode C1 is never called for pages, so hu stays empty and the method returns
            // false.
            bool b调试 = Tool.Common.RawHtmlCleaner.IsRecordOnly();
            foreach (Eset p in us)
            {
                if (p.FileType == 2)
                {
                    // Because of short-circuiting, a page that C1 matched is never added to hcms.
                    if (!b调试 && !C1(p, html, ref hu) && p.StatusCode == 200 && hcMd5.IsMatch(p.Url))
                    {
                        hcms.Add(p.FileMd5Len);
                    }
                }
                else if (p.FileType == 3)
                {
                    // Stylesheets are collected in every mode and never add to hcms.
                    C1(p, css, ref cu);
                }
            }
            if (hcms.Count == 0)
            {
                fs = null; fn = null; return false;
            }
            List<string> hp = hu.Select(p => p.Key).Distinct().ToList();
            List<string> cp = cu.Select(p => p.Key).Distinct().ToList();
            // Every matched page must share one path, and every stylesheet must share one path;
            // any mix gives false.
            if (hp.Count != 1 || cp.Count != 1)
            {
                fs = null; fn = null; return false;
            }
            fs = new List<FileHashGroup>()
            {
                new FileHashGroup { Hashes=hu.Select(p=>p.Value).ToHashSetNew(),PathFormat =hp.First(),Kind=1},
                new FileHashGroup
                {
                    Hashes =cu.Select(p=>p.Value).ToHashSetNew(),
                    PathFormat =cp.First(),Kind=2
                }
            };

            fn = hcms;
            return true;

            #endregion

        }
        /// <summary>
        /// 0：路径    1：文件 md5 截取
        /// </summary>
        private static bool C1(Eset u, Regex reg, ref List<KeyValue> rs)
        {
            Match m = reg.Match(u.Url);
            if (!m.Success) { return false; }
            string url = m.Result(FirstGroupSubstitution.Value);
            // Replace removes every occurrence of the captured part, not just the matched one.
            string util = u.Url.Replace(url, CutHashPlaceholder.Value);
            // The first 23 characters are kept; a shorter capture throws
            // ArgumentOutOfRangeException.
            string md5 = url.Substring(0, 23);
            rs.Add(new KeyValue(util, md5));
            return true;
        }
        internal static Qrys D(List<Eset> us)
        {
            // Returns null only when C fails; no readable files gives empty lists instead.
            if (!C(us, out var fs, out var fn)) return null;

            List<string> hv = new List<string>();
            List<string> cv = new List<string>();


            foreach (string f in fn)
            {
                string filePath = string.Format(RecordedFilePathFormat.Value, Tool.Models.Gv.Dr, f);
                // Missing files are skipped without error.
                if (File.Exists(filePath))
                {
                    List<KeyFirstLastValue> es = Oerhr.ParseKeyValuePairs(File.ReadAllText(filePath));
                    if (es.HasRow())
                    {
                        List<string> lh = es.Select(p => string.Format(KeyValueFormat.Value, p.Key, p.FirstValue)).ToList();
                        List<string> lc = es.Select(p => string.Format(KeyValueFormat.Value, p.Key, p.LastValue)).ToList();
                        foreach (FileHashGroup o in fs)
                        {
                            List<string> ds;
                            // The B-side list is tried first; the C-side list is tried only when
                            // it has no hit.
                            if (D1(lh, o, out ds) || D1(lc, o, out ds))
                            {
                                if (ds.HasRow())
                                {
                                    if (o.Kind == 1)
                                        hv.AddRange(ds);
                                    else if (o.Kind == 2)
                                        cv.AddRange(ds);
                                }
                            }
                        }
                    }
                }
            }
            return new Qrys() { A = hv, B = cv };
        }
        private static bool D1(List<string> rs, FileHashGroup d, out List<string> list)
        {
            // HashSet lookup needs an exact match of a whole formatted entry.
            if (!rs.Exists(d.Hashes.Contains))
            {
                list = null; return false;
            }
            // d.B is used as a format string, so any brace other than a placeholder throws
            // FormatException.
            list = rs.Select(p => string.Format(d.PathFormat, p)).ToList();
            return true;
        }

    }
}
