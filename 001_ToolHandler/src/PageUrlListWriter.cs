using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class PageUrlListWriter
	{
		internal static void Write(Rpt rpt)
		{
			Obe.Msg(rpt, ReportMessages.WritingAddressList);

			// Up to 5000 addresses go into one file. More are split into numbered files of at most
			// 5000 each.
			var maxLine = 5000;
			// Decoding before Distinct merges encoded and decoded forms of the same address into
			// one line.
			var urls = new DtDa().GetList()
				.Where(p => p.FileCustomType == 1 && !ObjectExt.IsWhiteSpace(p.ObjectUrl))
				.Select(p => HttpUtility.UrlDecode(p.ObjectUrl!)).Distinct().ToList();
			if (urls.Count <= maxLine)
			{
				var fpath = string.Format(ReportMessages.AddressListPathFormat, Ind.Sd);
				fpath.CreateDirByFilePath();
				File.WriteAllText(fpath, string.Join(Bysc.Lt, urls), Encoding.UTF8);
			}
			else
			{
				var i = 0;
				// Rounds up, e.g. 12001 addresses give 2 + 1 = 3 files: 5000, 5000 and 2001.
				var pageSize = urls.Count / maxLine + (urls.Count % maxLine > 0 ? 1 : 0);

				urls.ForBatch(maxLine, (items, start, end) =>
				{
					Obe.Msg(rpt, string.Format(ReportMessages.WritingAddressListPartFormat, ++i, pageSize, start, end));
					var fpath = string.Format(ReportMessages.AddressListPartPathFormat, Ind.Sd, i);
					fpath.CreateDirByFilePath();
					File.WriteAllText(fpath, string.Join(Bysc.Lt, items), Encoding.UTF8);
				});
			}
		}
	}
}
