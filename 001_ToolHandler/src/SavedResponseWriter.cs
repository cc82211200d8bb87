using System;
using System.IO;
using System.Text;
using DxRestSharp;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class SavedResponseWriter
    {
        /// <summary>
        /// Writes one saved response to its output path. Text files are transformed first, and
        /// other files are copied byte for byte.
        /// </summary>
        internal static bool Write(DataFileCopy pm, Cts cts)
        {
            if (pm == null)
            {
                return false;
            }

            // Both paths must pass CopyPathCheck.IsUsablePath. A rejected pair is logged and skipped.
            if (!Tool.Common.CopyPathCheck.IsUsablePath(pm.SourcePath) || !Tool.Common.CopyPathCheck.IsUsablePath(pm.TargetPath))
            {
                Tool.Models.Loh.Log(string.Format(CopyRefusedLogFormat.Value, pm.SourcePath, pm.TargetPath));
                return false;
            }

            if (pm.TargetPath.CreateDirByFilePath() == null)
            {
                return false;
            }

            if (pm.IsText)
            {
                // The source is always read as UTF-8, whatever encoding it was saved in.
                var txt = Tool.Common.MirrorTextRule.B(Tool.Common.Tyxh.B(System.IO.File.ReadAllText(pm.SourcePath, Encoding.UTF8)), cts, pm.Reporter);
                if (pm.FileType == 1)
                {
                    if (SourceMapCommentRemover.TryRemoveSourceUrls(txt, out var right))
                    {
                        txt = right;
                    }

                    // For type 1, the declared charset is rewritten to the output file encoding,
                    // so the declaration matches the bytes written below. A page with no
                    // declaration gets one set.
                    string fcs;
                    var fce = txt.GetHtmlEncoding(out fcs) ? fcs : null;
                    if (fce == null || !fce.IsEquals(Tool.Common.Ind.Rm.FileEncodingName))
                    {
                        txt = txt.ReplateHtmlEncoding(Tool.Common.Ind.Rm.FileEncodingName);
                    }

                    txt = Tool.Common.Qfeh.B(txt);
                }

                if (pm.FileType == 1 || pm.FileType == 2)
                {
                    txt = Tool.Common.SavedTextReplacer.ReplaceTexts(txt);
                }

                try
                {
                    System.IO.File.WriteAllText(pm.TargetPath, txt, Tool.Common.Ind.Rm.FileEncoding);
                    return System.IO.File.Exists(pm.TargetPath);
                }
                catch (Exception e)
                {
                    // On a failed write the text goes to a fallback path. An exception from that
                    // second write is not caught here.
                    var np = LogAndGetFallbackPath(pm, e);
                    System.IO.File.WriteAllText(np, txt, Tool.Common.Ind.Rm.FileEncoding);
                }
            }
            else
            {
                try
                {
                    System.IO.File.Copy(pm.SourcePath, pm.TargetPath, true);
                    return System.IO.File.Exists(pm.TargetPath);
                }
                catch (Exception e)
                {
                    var np = LogAndGetFallbackPath(pm, e);
                    // Errors from the fallback copy are ignored.
                    try
                    {
                        System.IO.File.Copy(pm.SourcePath, np, true);
                    }
                    catch (Exception)
                    {
                    }
                }
                return false;
            }

            return false;
        }

        private static string LogAndGetFallbackPath(DataFileCopy pm, Exception e)
        {
            // The GUID is logged together with the intended path, so the fallback file can be
            // matched to its log entry.
            var gd = Guid.NewGuid();
            Tool.Models.Loh.Log(string.Format(CopyFailedLogFormat.Value, pm.TargetPath, gd), e);
            return string.Format(FallbackFilePathFormat.Value, Tool.Common.E.D5, gd);
        }
    }
}
