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
	/// Job 2: the crawl of Dhvs Step 2 (Ydw.Dl → Ddm.B2 → Hbp.A, rounds CrawlRoundRunner.RunRound / CrawlRoundSteps.Run, link finding
	/// Fph, Searchcs, and Fmmk's depth and page limits). Hbp.A waits for good at its stamp check and
	/// CrawlItemFetcher.Gp asks for no page past its expiry stamp; both stay in force, so the rounds here begin
	/// behind them: the start page seeded as Hbp.A seeds it, each page fetched by the request that
	/// CrawlItemFetcher.Gp makes next (PageFetcher.FetchPage through ItemDownloader.DownloadItem), its links found by CrawlItemFetcher.ExtractPageLinks, the next round
	/// picked by Fmmk.Sd and CrawlBatchPicker.TakeNextBatch.
	/// </summary>
	public class CrawlTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "crawl_" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		/// <summary>Sets the task up from the start and crawls from url round by round; the stored records.</summary>
		async Task<List<D60>> Crawl(string site, string url)
		{
			var mp = Program.Setup(site, Path.Combine(dir, "out"), Fp.Is);
			Assert.False(await SiteJobRunner.Run(mp));
			var dym = new Dym { Rep = p => { }, Us = new Dictionary<string, Yncho> { [url] = new Yncho(1) } };
			var g = Guid.NewGuid();
			var m = new D60 { PageGuid = g, ObjectUrl = url, PageUrl = url, CreateDate = DateTime.Now, TempFilePath = Obe.Ttp(Tem.F), TempFileName = g.ToString(), A1 = 1, FileCustomType = 1, FileExtensionName = Ku.Uk, LinkFrom = 1 };
			new DtDa().Insert(m);
			CrawlLookupLoader.LoadLookups(dym, new List<D60> { m });
			var h = new CrawlRoundState();
			for (var ls = h.PendingQueue.TakeNextBatch(dym); ls.Count > 0; ls = h.PendingQueue.TakeNextBatch(dym))
			{
				foreach (var p in ls)
				{
					var i = p;
					await ItemDownloader.DownloadItem(i, Obe.Ttp(Tem.Da), (q, d, c) => PageFetcher.FetchPage(new QueuedPageRequest { Url = q.ObjectUrl, B = q }, d, c), dym, mp.Cts, 1);
					if (StatusCodeRules.IsBodyKept(i.HttpStatusCode) && Obe.Ihl(i)) CrawlItemFetcher.ExtractPageLinks(ref i, Obe.Rhs(i));
				}
				Fmmk.Sd(ls, dym, Z1.Gd(Efpi.Ey), Z1.Gn(Uhcu.M), h);
			}
			await h.RecordWriter.WaitUntilFlushedAsync(dym);
			return new DtDa().GetList();
		}

		[Fact]
		public async Task The_crawl_follows_the_links_of_the_site_round_by_round()
		{
			using var s = new Site();
			var rs = await Crawl(s.Url, s.Url);
			var start = rs.Single(p => p.ObjectUrl == s.Url);
			Assert.True(start.IsDown);
			Assert.Equal(200, start.HttpStatusCode);
			Assert.True(File.Exists(Path.Combine(E.D5, start.TempFilePath, start.TempFileName)));
			// The trial's random cut in Ghom may drop the rest of a page's links, so only what is found is checked.
			var site = new[] { "", "index.html", "a.html", "b/c.html", "missing.html", "docs/guide.pdf" }.Select(p => s.Url + p);
			Assert.All(rs, p => Assert.Contains(p.ObjectUrl, site));
			Assert.All(rs.Where(p => p != start), p => Assert.True(p.A1 >= 2 && p.LinkFrom == 2));
			Assert.All(rs.Where(p => p.FileCustomType == 1), p => Assert.True(p.IsDown && p.HttpStatusCode == 200));
		}

		[Fact]
		public async Task A_missing_page_is_recorded_as_broken_and_not_asked_for_again()
		{
			using var s = new Site();
			var r = Assert.Single(await Crawl(s.Url, s.Url + "missing.html"));
			Assert.Equal(404, r.HttpStatusCode);
			Assert.True(r.IsDown);
			Assert.Equal(404, Assert.Single(new FailedRequestStore().GetList<Eum>(), p => p.Url == r.ObjectUrl).HttpStatusCode);
		}

		[Fact]
		public void Pages_added_to_a_loaded_round_are_keyed_as_the_loaded_ones()
		{
			var dym = new Dym { Dls = new(), Mps = new(), Ers = new() };
			CrawlLookupLoader.LoadLookups(dym, new List<D60> { new D60 { ObjectUrl = "http://h/a.html#top" } });
			Assert.Equal("http://h/a.html", Assert.Single(dym.Dls).Key);
		}

		[Fact]
		public async Task No_page_is_asked_for_past_the_expiry_stamp()
		{
			using var s = new Site();
			Program.Setup(s.Url, Path.Combine(dir, "out"), Fp.Is);
			Assert.Null(await CrawlItemFetcher.Gp(new D60 { ObjectUrl = s.Url }, new Dym(), new Cts()));
		}

		[Theory]
		[InlineData(Fp.Is, 17, 8)]
		[InlineData(Fp.Us, 10, 10000)]
		public void The_depth_and_page_limits_are_the_trial_limits_but_in_mode_2(int mode, int depth, int pages)
		{
			E.G9 = mode;
			Assert.Equal(depth, Z1.Gd(Efpi.Ey));
			Assert.Equal(pages, Z1.Gn(Uhcu.M));
		}

		/// <summary>Candidates: p pages at depth 2, one at depth 3, one frame at depth 3, one file.</summary>
		[Theory]
		[InlineData(2, 10, 0, "p0,p1,f3,d2")]
		[InlineData(3, 10, 0, "f3,p0,p1,p3,d2")]
		[InlineData(2, 3, 1, "f3,p0,d2")]
		[InlineData(2, 2, 3, "")]
		public void New_links_keep_the_depth_and_page_limits(int depth, int pages, int known, string picked)
		{
			E.G9 = Fp.Is;
			Ind.C = new SiteSettings();
			var all = Enumerable.Range(0, known).Select(i => new D60 { ObjectUrl = "k" + i }).ToList();
			var c = new List<D60>
			{
				new D60 { ObjectUrl = "p0", A1 = 2, FileCustomType = 1 },
				new D60 { ObjectUrl = "p1", A1 = 2, FileCustomType = 4 },
				new D60 { ObjectUrl = "p3", A1 = 3, FileCustomType = 1 },
				new D60 { ObjectUrl = "f3", A1 = 3, FileCustomType = 1, IsIframe = true },
				new D60 { ObjectUrl = "d2", A1 = 2, FileCustomType = 2 },
			};
			var r = Fmmk.SelectRowsToFetch(all, depth, pages, c).Select(p => p.ObjectUrl);
			Assert.Equal(picked.Split(',', StringSplitOptions.RemoveEmptyEntries).OrderBy(p => p), r.OrderBy(p => p));
		}

		[Theory]
		[InlineData("http://127.0.0.1/a.html", true)]
		[InlineData("http://example.com/a.html", false)]
		[InlineData("http://127.0.0.1/skip/a.html", true)]
		public void Links_leave_the_white_list_of_hosts_and_the_path_filters_wait_for_the_licence(string url, bool followed)
		{
			E.G9 = Fp.Is;
			Ind.Hs = new HashSet<string> { "127.0.0.1" };
			Ind.Hts = new List<string> { "127.0.0.1" };
			E.E5 = new List<string> { "/skip/*" };
			try
			{
				Assert.Equal(followed, CrawlLinkScopeFilter.IsInScope(false, new Chye(), true, true, url, out _, false));
			}
			finally
			{
				E.E5 = new List<string>();
			}
		}
	}
}
