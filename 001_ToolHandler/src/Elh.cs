/*
 * Turns analysed page rows into a list of file addresses and adds the new ones to the stored
 * address list. A reads all D60 rows through Da, runs PageAnalysisStep.AnalysePages on them unless
 * the mode is OnlyAnalyzeCreateDown, then calls SaveFileList unless cts.IsCc() returns true.
 * SaveFileList builds D20 entries from selected rows and appends entries for stored D20A addresses
 * that no row already covers. It then inserts only the addresses DaUrl does not already hold. Both
 * data access objects are static and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Data;
using Tool.Models;

namespace Tool.Handler
{
    internal class Elh
    {
        /// <summary>
        /// Da only supplies the page rows, while DaUrl is both read from and written to by
        /// SaveFileList.
        /// </summary>
        private static readonly DtDa Da = new DtDa();
        private static readonly DuDa DaUrl = new DuDa();

        /// <summary>
        /// 获取数据并下载1
        /// </summary>
        internal static async Task A(Dym dym, Cts cts)
        {
            // Stop, StopNew and CopyTextOnly all end the run before any rows are read.
            if (ConfigData.IsNoDown == IsDown.Stop || ConfigData.IsNoDown == IsDown.StopNew)
            {
                return;
            }
            if (ConfigData.IsNoDown == IsDown.CopyTextOnly)
            {
                return;
            }
            //读取网址的数据
            List<D60> rows = Da.GetList();
            //先下载页面
            if (ConfigData.IsNoDown != IsDown.OnlyAnalyzeCreateDown)
            {
                //检测点
                Obe.Msg(dym, Tw.AnalysingDownloaded);
                // In OnlyAnalyzeCreateDown mode this analysis is skipped, and SaveFileList works
                // from the rows exactly as read.
                await PageAnalysisStep.AnalysePages(rows, dym, cts, new Kvln(false));
            }
            //检测点
            if (cts.IsCc()) return;
            //保存文件列表
            SaveFileList(rows);
        }

        /// <summary>
        /// 保存文件列表
        /// </summary>
        private static void SaveFileList(List<D60> rows)
        {
            //一般文件
            List<D20> lists1 = rows
                .Where(p =>
                {
                    // Type 2 rows are always kept, and type 3 rows only when Status.IsDownImg is
                    // set or the mode is OnlyAnalyzeCreateDown. For example, a type 3 row with
                    // IsDownImg false in any other mode is dropped.
                    if (p.FileCustomType == 2) return true;
                    if (Status.IsDownImg && p.FileCustomType == 3) return true;
                    if (ConfigData.IsNoDown == IsDown.OnlyAnalyzeCreateDown && p.FileCustomType == 3) return true;
                    return false;
                }).ToDict(p => p.ObjectUrl ?? "", p => p, true)
               .Select(m =>
               {
                   //文件链接本来就是完整链接
                   string u = m.Value.ObjectUrl;
                   // Each entry gets a fresh Guid and LinkFrom 0, with the remaining fields copied
                   // from its row. IsDown is set from whether a file exists at the path that
                   // Hdnm.Xy formats from E.D5, TempFilePath and TempFileName.
                   var d20x = new D20
                   {
                       FileUrlGuid = Guid.NewGuid(),
                       ObjectUrl = u,
                       Pp = m.Value.Pp,
                       ContentType = m.Value.ContentType,
                       FileExtensionName = m.Value.FileExtensionName,
                       TempFilePath = m.Value.TempFilePath,
                       TempFileName = m.Value.TempFileName,
                       HttpStatusCode = m.Value.HttpStatusCode,
                       FileCustomType = m.Value.FileCustomType,
                       ResUrl = m.Value.ResUrl,
                       LinkFrom = 0,
                       Qy = Kahf.A(u),
                       PageUrl = m.Value.PageUrl
                   };
                   //文件是否已经下载
                   d20x.IsDown = File.Exists(string.Format(Hdnm.Xy, E.D5, d20x.TempFilePath, d20x.TempFileName));
                   return d20x;
               }).ToList();
            //文件地址访问
            List<D20> urlTypeFile = DaUrl.GetList<D20A>().ToDict(p => p.FileUrl ?? "", p => p, true)
                .Select(p => p.Value)
                .ToList()
                .LeftJoin(lists1,
                    p => p.FileUrl,
                    p => p.ObjectUrl,
                    (p, q) => new { p, q })
                .Where(m => m.q == null)
                .Select(m =>
                 {
                     //文件链接本来就是完整链接
                     string u = m.p.FileUrl;
                     // Only stored addresses matching no ObjectUrl in lists1 reach here, so a URL
                     // present in both sources is taken from its row entry. These entries keep
                     // their own LinkFrom and leave ContentType and FileExtensionName null.
                     return new D20
                     {
                         FileUrlGuid = Guid.NewGuid(),
                         ObjectUrl = u,
                         Pp = m.p.Pp,
                         ContentType = null,
                         FileExtensionName = null,
                         LinkFrom = m.p.LinkFrom,
                         Qy = Kahf.A(u),
                         PageUrl = m.p.PageUrl
                     };
                 }).ToList();
            //合并数据
            lists1.AddRange(urlTypeFile);
            // With nothing collected, the stored list is not read and no insert is made.
            if (lists1.Count <= 0) return;
            //去重后再更新
            List<D20> urls = DaUrl.GetList<D20>();
            //文件网址区分大小写时
            List<D20> urlXy = ConfigData.方式 == IgnoreCaseUrlSettingValue.Value
                ? lists1.Except(urls, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
                : lists1.Except(urls, p => p.ObjectUrl, p => p.ObjectUrl).ToList();
            // Only addresses not already stored are inserted; under IgnoreCaseUrlSettingValue.Value both sides are
            // lowercased, so "A.jpg" and "a.jpg" count as the same file.
            DaUrl.InsertBulk(urlXy);
        }
    }
}
