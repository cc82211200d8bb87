using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class OutputFileWriter
    {
        /// <summary>
        /// Copies the downloaded temp file into the output folder. Returns an FileCopyResult with A true and
        /// B set to the output path. Returns null when the source is missing, FileName is blank,
        /// OutputFileRule.ShouldSkipCopy is true, the write fails or any exception occurs.
        /// </summary>
        internal static async Task<FileCopyResult> CopyToOutput<T>(T obj, Rpt rpt, Cts cts) where T : IOb
        {
            try
            {
                var filePath = string.Format(Hdnm.Xy, Common.E.D5, obj.TempFilePath, obj.TempFileName);
                if (!File.Exists(filePath))
                {
                    return null;
                }
                if (string.IsNullOrWhiteSpace(obj.FileName))
                {
                    return null;
                }
                var tempFileDir = string.Format(Ius.A, Ind.Sd, obj.FilePath).CreateDir();
                var tempFilePath = string.Format(Ius.A, tempFileDir, obj.FileName);
                // For RDKA sites with MirrorTextRule.Enabled set, text files with the four listed extensions are
                // transformed by MirrorTextRule.B and written instead of copied. Whitespace content falls
                // through to the plain copy.
                if (Common.E.G9 == E.DownlaodSiteType.RDKA && MirrorTextRule.Enabled)
                {
                    if (obj.FileExtensionName.IsEquals(HtmlExtension.Value) || obj.FileExtensionName.IsEquals(HtmExtension.Value) || obj.FileExtensionName.IsEquals(ScriptFileExtension.Value) || obj.FileExtensionName.IsEquals(StyleSheetExtension.Value))
                    {
                        var content = FileHelper.ReadText(filePath);
                        if (!content.IsWhiteSpace())
                        {
                            content = MirrorTextRule.B(content, cts, rpt);
                            if (WriteOutputText(tempFilePath, content, obj))
                            {
                                return new FileCopyResult
                                {
                                    Written = true,
                                    OutputPath = tempFilePath
                                };
                            }

                            // One retry after 200 ms. A second failure returns null.
                            await Task.Delay(200);
                            if (!WriteOutputText(tempFilePath, content, obj))
                            {
                                return null;
                            }

                            return new FileCopyResult
                            {
                                Written = true,
                                OutputPath = tempFilePath
                            };
                        }
                    }
                }
                // When OutputFileRule.ShouldSkipCopy returns true, nothing is copied and null is returned.
                if (!OutputFileRule.ShouldSkipCopy(filePath, tempFilePath))
                {
                    // Overwrite is on, so reruns replace existing output.
                    System.IO.File.Copy(filePath, tempFilePath, true);
                    if (File.Exists(tempFilePath))
                    {
                        return new FileCopyResult
                        {
                            Written = true,
                            OutputPath = tempFilePath
                        };
                    }
                }
            }
            catch (Exception)
            { }

            return null;
        }

        /// <summary>
        /// After a successful A1, passes the output path to Qkpyn.B.
        /// </summary>
        internal static async Task CopyToOutputAndPublish<T>(T obj, Rpt rpt, Cts cts) where T : IOb
        {
            var an = await CopyToOutput(obj, rpt, cts);
            if (an != null && an.Written)
            {
                Qkpyn.B(an.OutputPath);
            }
        }

        /// <summary>
        /// Rewrites a page. Lqu and Eylv edits run before ScriptLinkExtractor.Gu, so links are extracted from
        /// already edited content. Every failure is swallowed and the page then has no output.
        /// </summary>
        internal static void WriteRewrittenScript<T>(T obj, D1 dataModel, SavedObjectLookup dict, Rpt rpt, Cts cts, bool sp) where T : IOb
        {
            try
            {
                var filePath = string.Format(Hdnm.Xy, Common.E.D5, obj.TempFilePath, obj.TempFileName);
                if (!File.Exists(filePath))
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(obj.FileName))
                {
                    return;
                }

                var tempDirectory = string.Format(Ius.A, Ind.Sd, obj.FilePath);
                tempDirectory.CreateDir();
                var content = TextFileReader.ReadAllTextOrEmpty(filePath, Encoding.UTF8);
                if (string.IsNullOrWhiteSpace(content))
                {
                    content = "";
                }

                if (Lqu.B(content, Ind.Hu, dict.A8ObjectUrl, out var newcontent1))
                {
                    content = newcontent1;
                }
                if (Lqu.C(content, Ind.Hu, dict.A11ObjectUrl, out var newcontent2))
                {
                    content = newcontent2;
                }

                Eylv.B(obj.FileName, ref content);
                var list = new List<LinkPlaceholder>();

                var link = ScriptLinkExtractor.Gu(content);

                var stringBuilder = new StringBuilder(content);
                if (!sp)
                {
                    if (link?.Js != null && link.Js.Count > 0)
                    {
                        foreach (var item in link.Js)
                        {
                            // Entries marked IcJp are left unchanged here, while the Js1 loop
                            // below has no such check.
                            if (dict.DjsLink.TryGetValue(item.B, out var att) && att != null && !att.IcJp)
                            {
                                string href;
                                // When the page itself is mapped, the script path is made relative
                                // to it through ScriptLinkPathBuilder.BuildPath. Otherwise the stored path is used.
                                if (dict.A8ObjectUrl.TryGetValue(obj.PageUrl, out var page))
                                {
                                    href = ScriptLinkPathBuilder.BuildPath(att, $"{page.FilePath}{page.FileName}");
                                }
                                else
                                {
                                    href = att.Path;
                                }
                                // Every group feeds list through Obe.Amp. The swap at the end must
                                // stay after all groups.
                                var newUrl = Obe.Amp(href, list);
                                // Only the part before the first LinkCutChar.Value is replaced; a link that
                                // starts with it has no such part and is left as it is.
                                var oldUrl = QueryStringStripper.RemoveQuery(item.B);
                                if (oldUrl.Length > 0)
                                {
                                    stringBuilder.Replace(oldUrl, newUrl);
                                }
                            }
                        }
                    }
                    if (link?.ExtraScripts != null && link.ExtraScripts.Count > 0)
                    {
                        foreach (var item in link.ExtraScripts)
                        {
                            if (dict.DjsLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                // Replaces the whole matched text A, with B swapped for the mapped
                                // path inside it.
                                var newUrl = Obe.Amp(item.A.Replace(item.B, att.Path), list);
                                stringBuilder.Replace(item.A, newUrl);
                            }
                        }
                    }
                    if (link?.Picture != null && link.Picture.Count > 0)
                    {
                        foreach (var item in link.Picture)
                        {
                            if (dict.DpicLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                var newUrl = Obe.Amp(att.Path, list);
                                stringBuilder.Replace(item.B, newUrl);
                            }
                        }
                    }
                    if (link?.File != null && link.File.Count > 0)
                    {
                        foreach (var item in link.File)
                        {
                            if (dict.DfileLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                var newUrl = Obe.Amp(att.Path, list);
                                stringBuilder.Replace(item.B, newUrl);
                            }
                        }
                    }
                    if (link?.Css != null && link.Css.Count > 0)
                    {
                        foreach (var item in link.Css)
                        {
                            if (dict.DcssLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                var newUrl = Obe.Amp(att.Path, list);
                                stringBuilder.Replace(item.B, newUrl);
                            }
                        }
                    }
                    if (link?.Page != null && link.Page.Count > 0)
                    {
                        foreach (var item in link.Page)
                        {
                            if (dict.DpageLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                var newUrl = Obe.Amp(att.Path, list);
                                stringBuilder.Replace(item.B, newUrl);
                            }
                        }
                    }
                    if (link?.ExtraPages != null && link.ExtraPages.Count > 0)
                    {
                        foreach (var item in link.ExtraPages)
                        {
                            if (dict.DpageLink.TryGetValue(item.B, out var att) && att != null)
                            {
                                var newUrl = Obe.Amp(item.A.Replace(item.B, att.Path), list);
                                stringBuilder.Replace(item.A, newUrl);
                            }
                        }
                    }
                    if (list.Count > 0)
                    {
                        foreach (var item in list)
                        {
                            stringBuilder.Replace(item.Placeholder, item.Link);
                        }
                    }
                }
                // These steps run even when sp skipped link rewriting.
                Swz.B(ref stringBuilder);
                content = stringBuilder.ToString();
                content = SavedTextReplacer.ReplaceTexts(content);
                content = Tyxh.B(content);
                content = ScriptTextCleaner.Clean(content);
                content = TextReplacementRules.ApplyToTextFile(content, obj.ObjectUrl);
                if (MirrorTextRule.Enabled)
                {
                    content = MirrorTextRule.B(content, cts, rpt);
                }
                var tempFilePath = string.Format(Ius.A, tempDirectory, obj.FileName);
                // One retry after 200 ms. The second result is ignored.
                if (WriteOutputText(tempFilePath, content,obj))
                {
                    return;
                }

                Thread.Sleep(200);
                WriteOutputText(tempFilePath, content, obj);
            }
            catch (Exception)
            { }
        }
    

        /// <summary>
        /// Every output write goes through a single lock, so writes from parallel workers happen
        /// one at a time. On failure it logs the path and returns false.
        /// </summary>
        internal static bool WriteOutputText<T>(string p, string c, T obj) where T : IOb
        {
            lock (WriteLock)
            {
                try
                {
                    System.IO.File.WriteAllText(p, OutputFileRule.TransformOutputText(c), Ind.Rm.FileEncoding);
                    return true;
                }
                catch (Exception)
                {
                    Loh.Log(string.Format(LogTextFormat.Value, p), null);
                    return false;
                }
            }
        }

        /// <summary>
        /// A static field in a non-generic class, so one lock serves every T.
        /// </summary>
        private static readonly object WriteLock = new object();
    }

    internal class ScriptLinkPathBuilder
    {
        /// <summary>
        /// Links starting with RootRelativePrefix.Value or RelativeLinkPrefix.Value get a path prefixed with Rze.Pb, then go through
        /// Obe.Trpn in mode 1 or 2. Any other link returns m.Path unchanged.
        /// </summary>
        internal static string BuildPath(Djs m, string a1)
        {
            if (m.Link.IsStartsWith(RootRelativePrefix.Value))
            {
                var path = EnsureRootPrefix(m.Path);
                return Obe.Trpn(a1, path, 1);
            }
            if (m.Link.IsStartsWith(RelativeLinkPrefix.Value))
            {
                var path = EnsureRootPrefix(m.Path);
                return Obe.Trpn(a1, path, 2);
            }
            return m.Path;
        }

        private static string EnsureRootPrefix(string p)
        {
            if (p.IsStartsWith(Rze.Pb))
            {
                return p;
            }
            return Rze.Pb + p;
        }
    }

    internal class QueryStringStripper
    {
        /// <summary>
        /// Returns the text before the first LinkCutChar.Value, or the whole string if it is absent. A leading
        /// LinkCutChar.Value yields an empty string.
        /// </summary>
        internal static string RemoveQuery(string a)
        {
            var i1 = a.IndexOf(LinkCutChar.Value);
            if (i1 != -1)
            {
                return a.SubStr(0, i1);
            }

            return a;
        }
    }
}
