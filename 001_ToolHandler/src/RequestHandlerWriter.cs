using System;
using System.Collections.Generic;
using System.IO;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Writes the request handler of a page that answered differently per query or payload.
	/// </summary>
	internal static class RequestHandlerWriter
	{
		/// <summary>
		/// Copies the page's saved responses, collects its header lines (static files, content
		/// types, status codes, redirects) and writes them into tr's template at dir, the output file
		/// path.
		/// </summary>
		internal static void Write(Owq bo, Rpt rpt, OutputFolders dr, RequestHandlerTemplate tr, string dir, Cts cts)
		{
			if (bo?.Rs == null || tr == null || dir == null || Ucxt.Cc(cts)) return;
			var hds = new List<string> { RequestCommentFormatter.FormatMethodAndPath(bo) };
			hds.AddRange(ResponseFileSplitter.Split(bo, rpt, dr, out _, out _, out var fileDat, out _));
			hds.AddRange(ContentTypeLineBuilder.BuildLines(ContentTypeLineBuilder.CollectContentTypes(bo)));
			hds.AddRange(PageStatusLineBuilder.BuildStatusLines(PageStatusLineBuilder.SelectNonRedirects(bo.Rs)));
			hds.AddRange(StatusHeaderLines.Build(RedirectResponseGrouper.GroupByStatus(bo.Rs)));
			foreach (var d in fileDat)
			{
				if (Ucxt.Cc(cts)) return;
				SavedResponseWriter.Write(d.DatPm, cts);
			}
			var text = tr.Template.Replace(tr.Placeholder, string.Join(Environment.NewLine, hds));
			File.WriteAllText(dir, text, Ind.Rm.FileEncoding);
		}
	}
}
