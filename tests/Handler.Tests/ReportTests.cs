using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tool;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 8: the output that each mode chooses (Crh.A, behind Hcyiv's check).
	/// </summary>
	public class ReportTests
	{
		const string H = "http://127.0.0.1:1/";

		/// <summary>A task of the mode that the start sets up, its folder with the crawl's records: the start page, one page under an encoded and a plain address, and a 404 that the start page links to.</summary>
		static string Task(int mode = Fp.Is)
		{
			var d = Path.Combine(Path.GetTempPath(), "j8" + Guid.NewGuid().ToString("N"));
			Program.Setup(H, d + "/out", mode);
			E.D5 = d + "/";
			Ind.B = "task";
			Ind.Sd = d + "/out";
			Ind.C = new SiteSettings();
			var p = Guid.NewGuid();
			new DtDa().InsertBulk(new List<D60>
			{
				new D60 { PageGuid = p, ObjectUrl = H, IsDown = true, HttpStatusCode = 200, FileCustomType = 1, FilePath = "/", FileName = "index.html" },
				new D60 { PageGuid = Guid.NewGuid(), ObjectUrl = H + "a%20b.html", IsDown = true, HttpStatusCode = 200, FileCustomType = 1, FilePath = "/", FileName = "a b.html" },
				new D60 { PageGuid = Guid.NewGuid(), ObjectUrl = H + "a b.html", IsDown = true, HttpStatusCode = 200, FileCustomType = 1, FilePath = "/", FileName = "a b.html" },
				new D60 { PageGuid = Guid.NewGuid(), ObjectUrl = H + "missing.html", IsDown = true, HttpStatusCode = 404, FileCustomType = 1 },
			});
			new PageLinkStore().InsertBulk(new List<D60A>
			{
				new D60A { PageGuid = p, HyperLink = "missing.html", ToUrl = H + "missing.html" },
				new D60A { PageGuid = p, HyperLink = "a.html", ToUrl = H + "a%20b.html" },
			});
			return d;
		}

		[Fact]
		public async Task A_task_on_the_site_in_mode_6_gets_its_broken_links_report()
		{
			using var site = new Site();
			var d = Path.Combine(Path.GetTempPath(), "j8m" + Guid.NewGuid().ToString("N"));
			try
			{
				var mp = Program.Setup(site.Url, d + "/out", 6);
				// The start stops at Dhvs's licence check; the pages and links below are what the crawl stores.
				Assert.False(await SiteJobRunner.Run(mp));
				var u = site.Url;
				var pages = new[] { "", "a.html", "b/c.html", "missing.html" }.Select(p => new D60
				{
					PageGuid = Guid.NewGuid(), ObjectUrl = u + p, PageUrl = u + p, IsDown = true, FileCustomType = 1, A1 = p == "" ? 1 : 2,
					HttpStatusCode = File.Exists(Path.Combine(Site.Root, p == "" ? "index.html" : p)) ? 200 : 404,
				}).ToList();
				new DtDa().InsertBulk(pages);
				new PageLinkStore().InsertBulk(new[] { "a.html", "b/c.html", "missing.html" }.Select(l => new D60A { PageGuid = pages[0].PageGuid, HyperLink = l, ToUrl = u + l }).ToList());

				// Hcyiv's own check stays in force and chooses nothing; behind it Crh.A chooses by the mode.
				Assert.False(await Hcyiv.A(mp));
				Assert.False(Directory.Exists(Ind.Sd) && Directory.GetFiles(Ind.Sd).Length > 0);
				await Crh.A(Rpt(), mp);

				var h = File.ReadAllText(Path.Combine(d, "out", Qk.IndexFileName));
				Assert.Contains(string.Format(ReportMessages.FailedPagesCountFormat, 1), h);
				// Only the failed link is listed, not those that answered 200.
				Assert.Contains(string.Format(ReportMessages.FailedLinksRowStartFormat, 1, u, u) + string.Format(ReportMessages.FailedLinkItemFormat, "missing.html") + ReportMessages.TableRowEnd, h);
				Assert.DoesNotContain("a.html", h);
			}
			finally { if (Directory.Exists(d)) Directory.Delete(d, true); }
		}

		static Trww Mp() => new Trww { Cts = new Cts(), Pm = new EntryPageSaveInfo(), Rep = (m, i) => { } };

		static Rpt Rpt() => new Rpt { Rt = m => { }, Rp = i => m => { } };

		[Theory]
		[InlineData(5, "urls.txt", new[] { ReportMessages.WritingAddressList })]
		[InlineData(17, "urls.txt", new[] { ReportMessages.WritingAddressList })]
		[InlineData(6, "index.html", new[] { ReportMessages.WritingFailedLinksReport })]
		// The mirror first, then the downloaded-files report, which the start turns on with the mode.
		[InlineData(8, "index.html", new[] { RecordsLoadedMessage.Value, ReportMessages.WritingDownloadReport })]
		// Any other mode: the mirror alone.
		[InlineData(1, null, new[] { RecordsLoadedMessage.Value })]
		// Upload, task and batch files: Csi's check stays in force and nothing is written.
		[InlineData(4, null, new string[0])]
		public async Task EachModeRoutesToItsWriter(int mode, string file, string[] says)
		{
			var d = Task(mode);
			var msgs = new List<string>();
			Action<string> o = msgs.Add;
			Obe.Out += o;
			try
			{
				await Crh.A(Rpt(), Mp());
				var fs = Directory.Exists(Ind.Sd) ? Directory.GetFiles(Ind.Sd).Select(Path.GetFileName).ToList() : new List<string>();
				Assert.Equal(file, fs.SingleOrDefault());
				Assert.Equal(says, msgs.Where(m => m == ReportMessages.WritingAddressList || m == ReportMessages.WritingFailedLinksReport || m == ReportMessages.WritingDownloadReport || m == RecordsLoadedMessage.Value));
			}
			finally { Obe.Out -= o; Directory.Delete(d, true); }
		}

		[Fact]
		public async Task BehindCsisCheckOnlyFilesWhoseTempFileIsAPictureAreWritten()
		{
			var d = Task();
			try
			{
				E.G9 = 4;
				var fs = new[] { "img/logo.png", "docs/guide.pdf" }.Select(f => new D20
				{
					ObjectUrl = H + f, FilePath = "/" + Path.GetDirectoryName(f) + "/", FileName = Path.GetFileName(f), TempFilePath = "tmp/", TempFileName = Path.GetFileName(f), FileCustomType = 2
				}).ToList();
				Directory.CreateDirectory(E.D5 + "tmp");
				fs.ForEach(f => File.Copy(Path.Combine(Site.Root, f.ObjectUrl.Substring(H.Length)), E.D5 + "tmp/" + f.FileName));
				new DuDa().InsertBulk(fs);

				await Crh.A(Rpt(), Mp());
				Assert.False(Directory.Exists(Ind.Sd));

				// Behind the check: Csi keeps the files whose temp file is a picture (Cmst.Img) and writes them.
				var m = new D1 { A15 = new DuDa().GetList<D20>().Where(p => Cmst.Img(string.Format(Hdnm.Xy, E.D5, p.TempFilePath, p.TempFileName))).ToList() };
				// Cec.G's writer (Cec.Gf) stops at its own checks; behind them each file goes through OutputFileWriter.CopyToOutput.
				foreach (var f in m.A15) await OutputFileWriter.CopyToOutput(f, Rpt(), new Cts());
				Assert.Equal(new[] { "logo.png" }, Directory.GetFiles(Ind.Sd, "*", SearchOption.AllDirectories).Select(Path.GetFileName));
			}
			finally { Directory.Delete(d, true); }
		}

		[Fact]
		public void BrokenLinksReportWithoutFailuresSaysSo()
		{
			var d = Task();
			try
			{
				var r = new DtDa().GetList().Single(p => p.HttpStatusCode == 404);
				r.HttpStatusCode = 200;
				new DtDa().Update(r);
				FailedLinksReport.Write(Rpt());
				Assert.Contains(ReportMessages.NoFailedLinksHtml, File.ReadAllText(Path.Combine(Ind.Sd, Qk.IndexFileName)));
			}
			finally { Directory.Delete(d, true); }
		}

		[Theory]
		// Encoded and decoded forms of one address give one line.
		[InlineData(0, new[] { "urls.txt" })]
		// Over 5000 addresses: numbered files of at most 5000.
		[InlineData(5001, new[] { "urls1.txt", "urls2.txt" })]
		public void UrlListsOfThePages(int more, string[] files)
		{
			var d = Task();
			try
			{
				new DtDa().InsertBulk(Enumerable.Range(0, more).Select(i => new D60 { ObjectUrl = H + "p" + i, FileCustomType = 1 }));
				new DtDa().Insert(new D60 { ObjectUrl = H + "style.css", FileCustomType = 3 });
				PageUrlListWriter.Write(Rpt());
				Assert.Equal(files, Directory.GetFiles(Ind.Sd).Select(Path.GetFileName).OrderBy(p => p));
				var lines = files.Select(f => File.ReadAllText(Path.Combine(Ind.Sd, f)).Split("\r\n")).ToList();
				Assert.Equal(more == 0 ? new[] { 3 } : new[] { 5000, 4 }, lines.Select(p => p.Length));
				Assert.Equal(new[] { H, H + "a b.html", H + "missing.html" }, lines[0].Take(3));
			}
			finally { Directory.Delete(d, true); }
		}

		[Fact]
		public void DownloadedFilesReportListsFilesAndMissingPages()
		{
			var d = Task(8);
			try
			{
				Directory.CreateDirectory(Ind.Sd + "/docs");
				File.WriteAllBytes(Ind.Sd + "/docs/guide.pdf", new byte[2048]);
				new DuDa().InsertBulk(new List<D20>
				{
					new D20 { ObjectUrl = H + "docs/guide.pdf", IsDown = true, HttpStatusCode = 200, FilePath = "/docs/", FileName = "guide.pdf" },
					new D20 { ObjectUrl = H + "movie.swf", IsDown = true, HttpStatusCode = 200, FilePath = "/", FileName = "movie.swf" },
					new D20 { ObjectUrl = H + "gone.zip", IsDown = true, HttpStatusCode = 404, FilePath = "/", FileName = "gone.zip" },
				});
				// Mode 8 keeps the files found on the pages among its records too.
				new DtDa().Insert(new D60 { ObjectUrl = H + "docs/guide.pdf", FileCustomType = 4 });
				DownloadedFilesReport.Write(Rpt());
				var h = File.ReadAllText(Path.Combine(Ind.Sd, Qk.IndexFileName));
				Assert.Contains(string.Format(ReportMessages.DownloadSummaryFormat, 2, 4, Ind.Sd), h);
				Assert.Contains(string.Format(ReportMessages.DownloadTableRowFormat, 1, H + "docs/guide.pdf", "guide.pdf", "2 KB"), h);
				Assert.Contains(string.Format(ReportMessages.DownloadTableRowFormat, 2, H + "movie.swf", "movie.swf", MissingFileSizeText.Value), h);
				var missing = h.Substring(h.IndexOf(ReportMessages.MissingPagesHeading));
				Assert.Contains(string.Format(ReportMessages.MissingPageItemFormat, H + "missing.html"), missing);
				Assert.DoesNotContain("guide.pdf", missing);
			}
			finally { Directory.Delete(d, true); }
		}
	}
}
