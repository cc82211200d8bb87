using System;
using System.IO;
using System.Linq;
using System.Text;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class DownloadedFilesReport
    {
        static readonly DtDa DaDt = new DtDa();
        static readonly DuDa Da = new DuDa();

        /// <summary>
        /// Does nothing unless ReportSwitches.WriteDownloadedFilesReport is set.
        /// </summary>
        internal static void Write(Rpt rpt)
        {
            if (!ReportSwitches.WriteDownloadedFilesReport) return;

            Obe.Msg(rpt, ReportMessages.WritingDownloadReport);
            string favFolder = Ind.Sd;

            var list = DaDt.GetList();
            var ls = Da.GetList<D20>().Where(p => p.IsDown && p.HttpStatusCode == 200).ToList(); ;

            // Records whose ObjectUrl never had a successful download are reported as pages still
            // missing.
            var toUrls = list.Except(ls, p => p.ObjectUrl, p => p.ObjectUrl).ToList();

            // 获取输出地址


            string exportPath = string.Format(SlashPairFormat.Value, favFolder, Qk.IndexFileName);
            exportPath.CreateDirByFilePath();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ReportMessages.ReportHeading);
            sb.AppendLine(string.Format(ReportMessages.DownloadSummaryFormat, ls.Count, toUrls.Count, favFolder));

            sb.AppendLine(ReportMessages.DownloadTableHead);
            int num = 0;
            foreach (var item in ls)
            {
                num++;
                string path = string.Format(Hdnm.Xy, favFolder, item.FilePath, item.FileName);
                // A file recorded as downloaded but absent on disk still gets a row, with MissingFileSizeText.Value
                // in place of a size.
                string size = File.Exists(path)
                    ? DirectoryHelper.HumanFilesize(FileHelper.GetFileSize(path), 1)
                    : MissingFileSizeText.Value;
                sb.Append(string.Format(ReportMessages.DownloadTableRowFormat, num, item.ObjectUrl, item.FileName, size));
            }

            sb.AppendLine(ReportMessages.TableEnd);


            // The missing-pages section is left out entirely when every record was downloaded.
            if (toUrls.Count > 0)
            {
                sb.AppendLine(ReportMessages.MissingPagesHeading);
                foreach (var item in toUrls)
                {
                    sb.AppendLine(string.Format(ReportMessages.MissingPageItemFormat, item.ObjectUrl));
                }
            }

            WriteHtml(exportPath, sb);
        }

        private static void WriteHtml(string path, StringBuilder sb)
        {
            string strHtml = string.Format(ReportTexts.ReportPage, ReportTexts.DownloadedFilesTitle, sb);
            System.IO.File.WriteAllText(path, strHtml, new UTF8Encoding(false));
        }
    }
}
