using DxUtility;
using System;
using System.Linq;
using System.Text;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class FailedLinksReport
    {
        private static readonly DtDa Da = new DtDa();

        /// <summary>
        /// Writes an HTML report of the pages that link to URLs which were downloaded with a status
        /// other than 200.
        /// </summary>
        internal static void Write(Rpt rpt)
        {
            Obe.Msg(rpt, ReportMessages.WritingFailedLinksReport);

            var list = Da.GetList();

            // Distinct keeps each failing URL from joining its links twice, and sorting keeps the
            // page grouping stable between runs.
            var toUrls = list.Where(p => p.IsDown && p.HttpStatusCode != 200).Select(p => p.ObjectUrl)
                .Distinct().OrderBy(p => p).ToList();

            // 获取输出地址
            string exportPath = string.Format(SlashPairFormat.Value, Ind.Sd, Qk.IndexFileName);
            exportPath.CreateDirByFilePath();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ReportMessages.ReportHeading);

            // Even with no failing URLs a report is written, so any older file at the same path is
            // replaced.
            if (toUrls.Count == 0)
            {
                sb.AppendLine(ReportMessages.NoFailedLinksHtml);
                WriteHtml(exportPath, sb);
                return;
            }



            var links = new PageLinkStore().GetListA();

            //pageGuid toUrls
            var links2 = toUrls.Join(links, p => p, p => p.ToUrl, (p, q) => q).GroupBy(p => p.PageGuid).ToList()
                .Select(m => new { PageGuid = m.Key, Links = m.ToList() }).ToList();

            // This is an inner join, so a group whose PageGuid has no record in list is left out
            // of the report.
            var d = links2.Join(list, p => p.PageGuid, p => p.PageGuid, (p, q) => new
            {
                PageUrl = q.ObjectUrl,
                Links = p.Links.Select(g => g.HyperLink).Distinct().ToList()
            }).ToList();




            sb.AppendLine(string.Format(ReportMessages.FailedPagesCountFormat, d.Count));
            sb.AppendLine(ReportMessages.FailedLinksTableHead);

            var num = 0;
            foreach (var item in d)
            {
                num++;
                sb.Append(string.Format(ReportMessages.FailedLinksRowStartFormat, num, item.PageUrl, item.PageUrl));
                foreach (var link in item.Links)
                {
                    sb.Append(string.Format(ReportMessages.FailedLinkItemFormat, link));
                }

                sb.AppendLine(ReportMessages.TableRowEnd);
            }

            sb.AppendLine(ReportMessages.TableEnd);
            WriteHtml(exportPath, sb);

        }

        private static void WriteHtml(string path, StringBuilder sb)
        {
            string strHtml = string.Format(ReportTexts.ReportPage, ReportTexts.FailedAddressesTitle, sb);
            // UTF8Encoding(false) writes the file without a byte order mark.
            System.IO.File.WriteAllText(path, strHtml, new UTF8Encoding(false));
        }
    }
}
