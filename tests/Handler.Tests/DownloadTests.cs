/*
 * Tests the download step against a local test Site. Each test seeds link records, runs
 * Dh.RunDownloads or a single step, then checks the stored records, the files written and how
 * often each address was requested. Other tests cover how the request layer handles error
 * statuses, a writer that cannot write, and a cancelled run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Tool;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 5: the download step that Ydw.Dl runs after the crawl (Dh.RunDownloads → Dp, BackgroundImageDownloadStep, FontDownloadStep, FlashDownloadStep, Df) fetches
	/// the pictures, background images, fonts, flash files and other files whose links the crawl
	/// stored, through the request layer (FileFetcher.FetchFile, ResourceRequestBuilder, Hsbe), into the task's temp folders
	/// (ItemDownloader.DownloadItem), and records them (DownloadResultQueuer → CoalescingBatchWriter: D33, Eum; Df: D20).
	/// </summary>
	public class DownloadTests : IAsyncLifetime
	{
		/// <summary>
		/// A fresh GUID name gives each test its own folder, which DisposeAsync deletes.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "dl_" + Guid.NewGuid().ToString("N"));
		readonly Site site = new Site();
		readonly List<string> msgs = new List<string>();

		/// <summary>
		/// The task as the start sets it up (settings, folders, database, probe of the site); the engine's
		/// chain stops at the licence check of Dhvs.A, before the crawl and this step.
		/// </summary>
		public async Task InitializeAsync()
		{
			// xUnit builds a new instance for each test, but static values carry over, so they are
			// reset here.
			RequestProxy.Address = null;
			Kdry.O.Clear();
			// The setup run must return false here; a true result fails the test before its body
			// runs.
			Assert.False(await SiteJobRunner.Run(Program.Setup(site.Url, Path.Combine(dir, "out"), Fp.Is)));
		}

		public Task DisposeAsync()
		{
			site.Dispose();
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Each call builds a new Dym whose Rep appends every reported text to msgs under a lock,
		/// so reports from several threads are not lost.
		/// </summary>
		Dym Dym() => new Dym { Rep = p => { lock (msgs) msgs.Add(p.Text); }, Us = new Dictionary<string, Yncho> { [site.Url] = new Yncho(1) } };

		/// <summary>
		/// Counts reported texts equal to the full address; the tests treat that count as the
		/// number of requests for the path.
		/// </summary>
		int Requests(string path) => msgs.Count(m => m == site.Url + path);

		/// <summary>
		/// Rebuilds a D33's full temp-file path from E.D5, TempPathName and TempFileName through
		/// the Hdnm.Xy format.
		/// </summary>
		static string Temp(D33 r) => Path.GetFullPath(string.Format(Hdnm.Xy, E.D5, r.TempPathName, r.TempFileName));

		/// <summary>Link records as the crawl stores them.</summary>
		void Seed(bool pictures, params string[] files)
		{
			var u = site.Url;
			var da = new DuDa();
			if (pictures)
			{
				// Both D16 entries share one PictureUrl but come from different pages, which the
				// once-only test relies on.
				new DuDa16().InsertBulkD16(new List<D16>
				{
					new D16 { PictureGuid = Guid.NewGuid(), PageUrl = u, PictureUrl = u + "img/logo.png" },
					new D16 { PictureGuid = Guid.NewGuid(), PageUrl = u + "a.html", PictureUrl = u + "img/logo.png" }
				});
			}
			da.InsertBulk(files.Select(f => new D20 { FileUrlGuid = Guid.NewGuid(), PageUrl = u, ObjectUrl = u + f }).ToList());
		}

		[Fact]
		public async Task The_download_step_saves_each_object_in_the_task_and_marks_it_downloaded()
		{
			var u = site.Url;
			Seed(true, "docs/guide.pdf");
			var da = new DuDa();
			da.InsertBulk(new List<D12>
			{
				new D12 { BgImgGuid = Guid.NewGuid(), PageUrl = u + "style.css", BgImgUrl = u + "img/bg.png" },
				new D12 { BgImgGuid = Guid.NewGuid(), PageUrl = u + "more.css", BgImgUrl = u + "img/bg2.png" }
			});
			da.InsertBulk(new List<D18> { new D18 { FontGuid = Guid.NewGuid(), PageUrl = u + "style.css", FontUrl = u + "font/f.woff" } });
			da.InsertBulk(new List<D14> { new D14 { FlashGuid = Guid.NewGuid(), PageUrl = u, FlashUrl = u + "movie.swf" } });

			await Dh.RunDownloads(Dym(), new Cts());

			var rs = new TempFileStore().GetList<D33>();
			// The trailing separator makes StartsWith accept only paths inside that folder, not a
			// sibling whose name merely begins the same way.
			var task = Path.GetFullPath(Path.Combine(E.D5, Ind.B)).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
			foreach (var f in new[] { "img/logo.png", "img/bg.png", "img/bg2.png", "font/f.woff", "movie.swf", "docs/guide.pdf" })
			{
				// Assert.Single also shows that the logo, linked from two pages, produced one D33
				// rather than two.
				var r = Assert.Single(rs, p => p.Url == u + f);
				Assert.Equal(200, r.StatusCode);
				Assert.StartsWith(task, Temp(r));
				Assert.Equal(File.ReadAllBytes(Path.Combine(Site.Root, f)), File.ReadAllBytes(Temp(r)));
			}
			// Only the pdf was seeded as a D20, so exactly one must exist, now marked downloaded.
			var pdf = Assert.Single(da.GetList<D20>());
			Assert.True(pdf.IsDown);
			Assert.Equal(200, pdf.HttpStatusCode);
		}

		[Fact]
		public async Task A_missing_file_is_recorded_as_failed_with_its_status_code()
		{
			Seed(false, "missing.pdf");

			// WaitForPendingWrite is awaited so the asserts read the stores only after that wait.
			await FileDownloadStep.Run(Dym(), new Cts(), true);
			await DownloadPassBase.WaitForPendingWrite(Dym(), new Cts());

			var d20 = Assert.Single(new DuDa().GetList<D20>());
			Assert.False(d20.IsDown);
			Assert.Equal(404, d20.HttpStatusCode);
			var e = Assert.Single(new FailedRequestStore().GetList<Eum>());
			Assert.Equal((site.Url + "missing.pdf", 404), (e.Url, e.HttpStatusCode));
			// The ?? "" keeps Path.Combine from throwing when no temp path was stored.
			Assert.False(File.Exists(Path.Combine(E.D5, d20.TempFilePath ?? "", d20.TempFileName)));
		}

		[Fact]
		public async Task An_address_is_downloaded_once_within_a_step_and_not_again_once_downloaded()
		{
			Seed(true, "docs/guide.pdf");

			// The picture pass runs first, then the file step twice with a wait between; the
			// second run must not request the pdf again.
			await PictureDownloadPass.A(Dym(), new Cts());
			await FileDownloadStep.Run(Dym(), new Cts(), true);
			await DownloadPassBase.WaitForPendingWrite(Dym(), new Cts());
			await FileDownloadStep.Run(Dym(), new Cts(), true);

			Assert.Equal(1, Requests("img/logo.png"));
			Assert.Single(new TempFileStore().GetList<D33>(), p => p.Url == site.Url + "img/logo.png");
			Assert.Equal(1, Requests("docs/guide.pdf"));
		}

		[Theory]
		[InlineData(404, "gone")]
		[InlineData(410, "")]
		public async Task The_body_of_an_error_answer_is_read_only_for_the_allowed_status_codes(int code, string body)
		{
			// A local listener answers a single request with the theory's status code.
			using var http = new HttpListener();
			var pre = $"http://127.0.0.1:{Site.Free()}/";
			var url = pre + "x";
			http.Prefixes.Add(pre);
			http.Start();
			var serve = Task.Run(async () =>
			{
				var c = await http.GetContextAsync();
				c.Response.StatusCode = code;
				// The body is always gone, yet only the 404 case expects it back, so for 410 the
				// request layer must return no body.
				c.Response.OutputStream.Write(Encoding.UTF8.GetBytes("gone"));
				c.Response.Close();
			});

			var r = await Hsbe.Grq(ResourceRequestBuilder.CreateRequest(new D20 { ObjectUrl = url }, url, null, 0, new CancellationTokenSource()), url, false);
			await serve;

			Assert.Equal(code, (int)r.StatusCode);
			// A null RawBytes counts as an empty body.
			Assert.Equal(body, Encoding.UTF8.GetString(r.RawBytes ?? Array.Empty<byte>()));
		}

		[Fact]
		public void A_failed_write_of_the_records_does_not_stop_the_writer()
		{
			var d5 = E.D5;
			// A regular file now sits where the static E.D5 expects a folder, so nothing can be
			// created beneath it; finally restores the old value.
			E.D5 = Path.Combine(dir, "file") + Path.DirectorySeparatorChar;
			File.WriteAllText(Path.Combine(dir, "file"), "");
			try
			{
				var das = new CoalescingBatchWriter();
				das.Enqueue(new WriteBatch { FailedRequests = new List<Eum> { new Eum { Url = site.Url, HttpStatusCode = 404 } } });
				// The flush must still finish within ten seconds although the queued write fails.
				Assert.True(das.WaitUntilFlushedAsync(Dym()).Wait(TimeSpan.FromSeconds(10)));
			}
			finally
			{
				E.D5 = d5;
			}
		}

		[Fact]
		public async Task A_cancelled_task_downloads_and_records_nothing()
		{
			Seed(true, "docs/guide.pdf");
			var cts = new Cts();
			// The token is cancelled before the run starts.
			cts.M.Cancel();

			await Dh.RunDownloads(Dym(), cts);

			Assert.Equal(0, Requests("img/logo.png") + Requests("docs/guide.pdf"));
			Assert.Empty(new TempFileStore().GetList<D33>());
			Assert.False(Assert.Single(new DuDa().GetList<D20>()).IsDown);
			Assert.False(Directory.Exists(Path.Combine(E.D5, Ind.B, "t4")));
		}
	}
}
