using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Rewrites the references inside one style or HTML file (a D9) to local paths, then saves the
    /// result through Cec.WriteContent.
    /// </summary>
    internal class StyleSheetLinkRewriter
    {
        internal static void RewriteAndSave(SavedObjectLookup dict, D9 obj, Rpt rpt, Cts cts)
        {
            // When fc2 has no value, all rewriting is skipped, but the content is still passed to
            // Cec.WriteContent as returned.
            string fc2 = StyleSheetFileParser.Parse(obj, out var htmlFileTag);
            if (fc2.HasValue())
            {
                if (htmlFileTag != null)
                {
                    var kvs = new List<KeyValue>();
                    string bgImgUrl = default;
                    // Each tag has its own try block, so a failure on one background image skips
                    // only that tag and the rest are still rewritten.
                    foreach (var fileTag in htmlFileTag.A3)
                    {
                        try
                        {
                            string url = fileTag.BgImgUrl;
                            // A known object with both a path and a name is linked by a path
                            // relative to this file; otherwise Ngmbg.E1 may still supply a
                            // replacement.
                            if (dict.A12ObjectUrl.TryGetValue(url, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                            {
                                string target = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, objFile.FilePath, objFile.FileName), 2);
                                kvs.Add(new KeyValue(fileTag.BgImgHref, target));
                            }
                            else
                            {
                                // Hrefs that HrefValidator.Hp rejects are left exactly as written.
                                if (!HrefValidator.Hp(fileTag.BgImgHref))
                                {
                                    continue;
                                }

                                if (Ngmbg.E1(url, ref bgImgUrl))
                                {
                                    kvs.Add(new KeyValue(fileTag.BgImgHref, bgImgUrl));
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    string fontUrl = default;
                    // Fonts follow the same rules as background images, with the A13 lookup, mode
                    // 6 and Ngmbg.G.
                    foreach (var fileTag in htmlFileTag.A5)
                    {
                        try
                        {
                            string url = fileTag.FontUrl;
                            if (dict.A13ObjectUrl.TryGetValue(url, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                            {
                                string target = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, objFile.FilePath, objFile.FileName), 6);
                                kvs.Add(new KeyValue(fileTag.FontHref, target));
                            }
                            else
                            {
                                if (!HrefValidator.Hp(fileTag.FontHref))
                                {
                                    continue;
                                }

                                if (Ngmbg.G(url, ref fontUrl))
                                {
                                    kvs.Add(new KeyValue(fileTag.FontHref, fontUrl));
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    string linkUrl = default;
                    // Linked files follow the same rules, with the A9 lookup, mode 2 and Ngmbg.C.
                    foreach (var fileTag in htmlFileTag.A1)
                    {
                        try
                        {
                            string fileUrl = fileTag.LinkUrl;
                            if (dict.A9ObjectUrl.TryGetValue(fileUrl, out var objFile) && objFile?.FilePath != null && objFile.FileName != null)
                            {
                                string target = Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, objFile.FilePath, objFile.FileName), 2);
                                kvs.Add(new KeyValue(fileTag.LinkHref, target));
                            }
                            else
                            {
                                if (!HrefValidator.Hp(fileTag.LinkHref))
                                {
                                    continue;
                                }

                                if (Ngmbg.C(fileUrl, ref linkUrl))
                                {
                                    kvs.Add(new KeyValue(fileTag.LinkHref, linkUrl));
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    // Longer hrefs go first, so a short href that also appears inside a longer one
                    // cannot alter the longer one before it is matched.
                    var replaceKv = kvs.OrderByDescending(p => p.Key.Length).ToDict(p => p.Key, p => p.Value, true);
                    fc2 = fc2.ReplaceNew(true, replaceKv.ToArray());
                }

                // MirrorTextRule.B runs only after the links are rewritten, so it sees the local paths.
                if (MirrorTextRule.Enabled)
                {
                    fc2 = MirrorTextRule.B(fc2, cts, rpt);
                }

                fc2 = TextReplacementRules.ApplyToStyleSheet(fc2, obj.ObjectUrl);
            }

            Cec.WriteContent(obj, fc2, Ypbbr.M);
        }
    }
}
