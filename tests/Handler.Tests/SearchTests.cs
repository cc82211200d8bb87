/*
 * Runs SearchResultCrawler against a local HttpListener site that serves a paged result listing
 * whose result links redirect, and checks which listing pages were requested, the stored links,
 * the saved page files and the last message. Run points So.ListingSite at the local site, crawls,
 * and reads the links back from CrawlerRecordStore. Each test uses its own folder set in E.D5 and
 * removed on dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Tool;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>Job 10: the search crawler SearchResultCrawler pages through a listing of the search site So.ListingSite, served here on 127.0.0.1.</summary>
	public class SearchTests : IDisposable
	{
		/// <summary>
		/// The trailing separator lets tests append names such as "out" directly.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "search_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		readonly List<MessageBoxText> msgs = new List<MessageBoxText>();

		public SearchTests()
		{
			// xUnit builds a new instance per test, so these statics are set again before each
			// one.
			E.D5 = dir;
			Rgvb.Rf = false;
		}

		public void Dispose()
		{
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		/// <summary>
		/// size is the results per listing page, and it becomes the rn parameter; the store returns
		/// every link kept so far, including those of an earlier run.
		/// </summary>
		List<Iqm> Run(Listing s, string words, int last, int size)
		{
			So.ListingSite = s.Url;
			new SearchResultCrawler(new SearchSettings { Query = words, LastPage = last }, msgs.Add).Run(size);
			return new CrawlerRecordStore<Iqm>().GetList();
		}

		[Fact]
		public async Task Harvest_follows_the_next_page_and_resolves_each_result()
		{
			using var s = new Listing(15);
			// The start's task, set up up to its licence check; its data folder takes the crawler's folder.
			Assert.False(await SiteJobRunner.Run(Program.Setup(s.Url, dir + "out", Fp.Is)));
			var links = Run(s, "cats", 5, 10);

			// 15 results at 10 per page give two pages, pn=0 and pn=10, although up to five were
			// allowed.
			Assert.Equal(new[] { "/s?wd=cats&pn=0&rn=10", "/s?wd=cats&pn=10&rn=10" }, s.Pages);
			Assert.Equal(15, links.Count);
			// Each resolved link is the redirect target /r/cats/k, with k the id at the end of A.
			Assert.All(links, p => Assert.Equal(s.Url + "r/cats/" + p.A.Split('=').Last(), p.B));
			// C holds the number of the listing page the link came from.
			Assert.Equal(new[] { 1, 2 }, links.Select(p => p.C).Distinct());
			Assert.True(File.Exists(Path.Combine(E.D5, "search_cats", "page_2.html")));
			Assert.Equal(string.Format(So.Jp, 15, 15, 0), msgs.Last().Title);
			Assert.Null(msgs.Last().Error);
		}

		[Fact]
		public void No_results_stop_at_the_first_page_with_the_sites_answer()
		{
			// With no results pn=0 already meets n, so the first page carries the site's
			// no-results text and no page file is saved.
			using var s = new Listing(0);
			Assert.Empty(Run(s, "none", 5, 10));

			Assert.Single(s.Pages);
			Assert.Contains(So.NoResultsText, msgs.Last().Message);
			Assert.Equal(string.Format(So.Yh, 1), msgs.Last().Error);
			Assert.False(File.Exists(Path.Combine(dir, "search_none", "page_1.html")));
		}

		[Fact]
		public void Unregistered_program_reads_two_pages_only()
		{
			// 50 results would fill five pages, yet only two are read.
			using var s = new Listing(50);
			Assert.Equal(20, Run(s, "dogs", 5, 10).Count);
			Assert.Equal(2, s.Pages.Count);
		}

		[Fact]
		public void Links_without_redirect_are_reported_and_retried_on_the_next_run()
		{
			using var s = new Listing(3) { Broken = true };
			// While broken, ids 0 and 2 answer 200 without a redirect, so only id 1 gets a target.
			Assert.Equal(new[] { 1 }, Run(s, "fish", 1, 10).Where(p => p.B != null).Select(p => int.Parse(p.A.Split('=').Last())));
			Assert.Equal(string.Format(So.Eh, 3, 1, 2), msgs.Last().Title);
			Assert.Equal(string.Format(So.Yh, 1), msgs.Last().Error);

			s.Broken = false;
			var links = Run(s, "fish", 1, 10);
			// Pages still holds the first run's request alone: the second run retries the stored
			// links without reading the listing again.
			Assert.Single(s.Pages);
			Assert.All(links, p => Assert.NotNull(p.B));
		}

		/// <summary>
		/// Search site: /s?wd=&amp;pn=&amp;rn= lists results pn.. of the words' n results (/url?id=k) and the
		/// numbered links of the other pages, or the site's no-results text; /url?id=k redirects to
		/// /r/WORDS/k (when Broken, an even k answers 200 without a redirect).
		/// </summary>
		sealed class Listing : IDisposable
		{
			readonly HttpListener http = new HttpListener();
			readonly int n;
			internal string Url { get; }
			internal List<string> Pages { get; } = new List<string>();
			internal bool Broken { get; set; }

			internal Listing(int n)
			{
				this.n = n;
				Url = $"http://127.0.0.1:{Site.Free()}/";
				http.Prefixes.Add(Url);
				http.Start();
				// Serving runs in the background until Close makes GetContextAsync throw.
				Task.Run(Serve);
			}

			async Task Serve()
			{
				while (http.IsListening)
				{
					HttpListenerContext c;
					try { c = await http.GetContextAsync(); } catch { return; }
					var q = c.Request.QueryString;
					string body = "";
					if (c.Request.Url.AbsolutePath == "/s")
					{
						// Locked because the test thread reads Pages.
						lock (Pages) Pages.Add(c.Request.Url.PathAndQuery);
						// With n=15 and rn=10, pn=0 lists ids 0 to 9 and pn=10 lists Min(10, 5) =
						// 5 ids, 10 to 14; (15 + 9) / 10 = 2 page links are made, less the current
						// page.
						int pn = int.Parse(q["pn"]), rn = int.Parse(q["rn"]);
						body = pn >= n ? "<html><body>" + So.NoResultsText + " " + q["wd"] + "</body></html>"
							: "<html><body>" + string.Concat(Enumerable.Range(pn, Math.Min(rn, n - pn)).Select(k => $"<h3><a href=\"/url?wd={q["wd"]}&amp;id={k}\">Result {k}</a></h3>"))
							+ string.Concat(Enumerable.Range(0, (n + rn - 1) / rn).Where(p => p * rn != pn).Select(p => $"<a href=\"/s?wd={q["wd"]}&amp;pn={p * rn}&amp;rn={rn}\">{p + 1}</a>")) + "</body></html>";
					}
					else if (c.Request.Url.AbsolutePath == "/url" && !(Broken && int.Parse(q["id"]) % 2 == 0))
					{
						c.Response.StatusCode = 302;
						c.Response.RedirectLocation = Url + "r/" + q["wd"] + "/" + q["id"];
					}
					else
					{
						body = "<html><body>no redirect</body></html>";
					}
					var b = System.Text.Encoding.UTF8.GetBytes(body);
					c.Response.ContentType = "text/html; charset=utf-8";
					c.Response.OutputStream.Write(b, 0, b.Length);
					c.Response.Close();
				}
			}

			/// <summary>
			/// Closing stops listening, which ends the Serve loop.
			/// </summary>
			public void Dispose() => http.Close();
		}
	}
}
