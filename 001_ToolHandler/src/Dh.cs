/*
 * Runs the script-parse or download steps chosen by the global mode E.G9 through RunByMode, which
 * takes a ModeStepSet with one optional step for the replace mode and one for the other modes. A
 * passes the script parse as the other-mode step and returns its list, while RunDownloads supplies
 * both steps and sets the order of its passes. After the chosen step, RunByMode waits on
 * DownloadPassBase.WaitForPendingWrite before returning.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using DxUtility;
using Tool.Common;
using Tool.Models;
using System.Threading.Tasks;
using System;

// ReSharper disable All
#pragma warning disable CS8618, CS9264, SYSLIB0014, SYSLIB0013, CS8525, CS8509, SYSLIB0011, CS8524, CS8562

namespace Tool.Handler
{
    internal class Dh
    {
        /// <summary>
        /// 启动Js解析任务(不执行)
        /// </summary>
        internal static async Task<List<Jdlm>> A(Dym dym, Cts cts)
        {
            // Only OtherModeStep is set, so in AjaxLoadWebSiteFile mode no parse runs and null
            // comes back after the wait.
            return await RunByMode(new()
            {
                OtherModeStep = async () => { return await ScriptParsePass.Run(dym, cts); }
            }, dym, cts);
        }

        /// <summary>
        /// 启动下载任务
        /// </summary>
        internal static async Task RunDownloads(Dym dym, Cts cts)
        {
            await RunByMode(new()
            {
                ReplaceModeStep = async () =>
                {
                    // In this mode BackgroundImageDownloadStep runs only when E.G17 is set, and it runs before Dp. In js
                    // mode it runs after Dp.
                    if (E.G17) await BackgroundImageDownloadStep.Run(dym, cts);
                    await PictureDownloadPass.A(dym, cts);

                    await FileDownloadStep.Run(dym, cts, false);
                },

                // js模式
                OtherModeStep = async () =>
                {
                    await PictureDownloadPass.A(dym, cts);
                    await BackgroundImageDownloadStep.Run(dym, cts);
                    await FontDownloadStep.Run(dym, cts);
                    await FlashDownloadStep.Run(dym, cts);

                    // The file pass runs last in both modes, with true here and false in replace
                    // mode.
                    await FileDownloadStep.Run(dym, cts, true);
                    // RunDownloads discards the result, so null is enough.
                    return null;
                },
            }, dym, cts);
        }

        private static async Task<List<Jdlm>> RunByMode(ModeStepSet p, Dym dym, Cts cts)
        {
            // 下载后处理模式
            if (E.G9 == Fp.AjaxCrawler_diy || E.G9 == Fp.V612)
            {
                return null;
            }
            // 设置爬虫抓取模式
            else if (E.G9 == Fp.Ajax_BdapiToolLibOutput)
            {
                return null;
            }
            List<Jdlm> result = null;

            // 下载后替换模式
            if (E.G9 == Fp.AjaxLoadWebSiteFile)
            {
                if (p.ReplaceModeStep != null) await p.ReplaceModeStep();
            }
            // js解析模式
            else
            {
                if (p.OtherModeStep != null) result = await p.OtherModeStep();
            }

            // Runs in both remaining branches, even when the chosen step is null.
            await DownloadPassBase.WaitForPendingWrite(dym, cts);

            return result;
        }
    }
}
