/*
 * Tests the hosting export from stored download records: a redirect script and its rule built from
 * an earlier download, cached bodies copied to their site paths with a handler file per script
 * page, rewrite rules for saved paths, and a page's content-type and status lines. Most tests
 * build records by hand and call one builder directly, reading back the SiteRewriteRules it fills
 * through a ref argument. Tests that change the shared statics Gv.Dr, Colx.K or E.G21 restore them
 * afterwards. Each test that writes files works in its own temp folder named with a fresh GUID and
 * deletes it in finally.
 */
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
	/// Job 9: the hosting export (redirect file, rewrite rules, page handlers with their
	/// content-type and status lines). Nothing in the engine calls it; the tests call its entries.
	/// </summary>
	public class HostingTests
	{
		static RecordedResponse R(string q, int code, string ct = "text/html") =>
			new RecordedResponse { Url = "http://h/p?" + q, Query = q, QueryPayloadMd5 = "m" + q, StatusCode = code, ContentType = ct };

		[Fact]
		public async Task The_task_on_the_site_gets_the_redirect_file_and_its_rules()
		{
			using var site = new Site();
			// The GUID keeps concurrent runs apart; the whole tree is deleted in finally.
			var d = Path.Combine(Path.GetTempPath(), "j9r" + Guid.NewGuid().ToString("N"));
			// Saved so finally can put Gv.Dr back for later tests that read the same static.
			var dr = Gv.Dr;
			try
			{
				// Running the task sets up its site folder d/out, and the redirect script is later
				// read from there; false is expected because setup ends at the licence check.
				var mp = Program.Setup(site.Url, d + "/out", Fp.Is);
				Assert.False(await SiteJobRunner.Run(mp));
				// The responses of an earlier download of the site, as its folder holds them.
				var u = site.Url;
				Gv.Dr = d + "/old/";
				// Four redirects and pages, but the assertions below expect a rule only for
				// old.html: the root's 302 gives none, and the 302 to missing.html is kept out of
				// the script.
				new EarlierResponseStore(Gv.Dr).InsertBulk(new List<Eset>
				{
					new Eset { Url = u + "old.html", AbsolutePath = "/old.html", StatusCode = 301, ResponseUrl = u + "a.html" },
					new Eset { Url = u + "a.html", AbsolutePath = "/a.html", StatusCode = 200 },
					new Eset { Url = u, AbsolutePath = "/", StatusCode = 302, ResponseUrl = u + "a.html" },
					new Eset { Url = u + "gone", AbsolutePath = "/gone", StatusCode = 302, ResponseUrl = u + "missing.html" },
				});
				var wet = new SiteRewriteRules();
				// The writer reads the earlier records from Gv.Dr, writes the script into the site
				// folder and adds its rules to wet.Rw.
				RedirectFileWriter.AddRedirectRules(ref wet);

				var r = Assert.Single(wet.Rw);
				// The rule's source has no leading slash and points at the script, with IsRewrite
				// false.
				Assert.Equal(("old.html", RedirectScriptName.Value, false), (r.RwA, r.RwB, r.IsRewrite));
				var php = File.ReadAllText(Path.Combine(d, "out", RedirectScriptName.Value));
				Assert.Contains(string.Format(RedirectLineFormat.Value, "/old.html", "/a.html"), php);
				Assert.DoesNotContain("/gone", php);
				// The placeholder must have been replaced by the formatted lines.
				Assert.DoesNotContain(RedirectsPlaceholder.Value, php);
			}
			finally { Gv.Dr = dr; if (Directory.Exists(d)) Directory.Delete(d, true); }
		}

		[Fact]
		public void CachedFilesHandlersAndRulesFromStoredRecords()
		{
			var d = Path.Combine(Path.GetTempPath(), "j9w" + Guid.NewGuid().ToString("N"));
			var od = Gv.Dr;
			try
			{
				Gv.Dr = d + "/old/";
				// Cleared to null in finally.
				Colx.K = new List<string> { Lvos.A9 };
				Directory.CreateDirectory(Gv.Dr);
				// Cached bodies are found as Gv.Dr + FileMd5Len + ".dat", so "s1" and "p1" below
				// select these files; the trailing slash on Gv.Dr is needed for this
				// concatenation.
				File.WriteAllText(Gv.Dr + "s1.dat", "body{}");
				File.WriteAllText(Gv.Dr + "p1.dat", "<p>a</p>");
				// The stylesheet is addressed without an extension, so it is expected at
				// css/main.css with the rule css/main>css/main.css.
				var css = new Owq { AbsolutePath = "/css/main", FileName = "main", Ext = ".css", Mathod = 1, Rs = new List<RecordedResponse> { new RecordedResponse { Url = "http://h/css/main", FileMd5Len = "s1", StatusCode = 200 } } };
				// A script page with a cached 200 response and a 404 JSON response with no body;
				// the handler file must carry per-query lines for q9 because its type and status
				// differ from the page's.
				var page = new Owq { AbsolutePath = "/list.php", FileName = "list", Ext = ".html", IsPhp = true, Mathod = 1, Rs = new List<RecordedResponse>
				{
					new RecordedResponse { Url = "http://h/list.php?p=1", Query = "p=1", QueryPayloadMd5 = "q1", FileMd5Len = "p1", StatusCode = 200, ContentType = "text/html; charset=utf-8" },
					new RecordedResponse { Url = "http://h/list.php?p=9", Query = "p=9", QueryPayloadMd5 = "q9", StatusCode = 404, ContentType = "application/json" },
				} };
				// Every response is a 301, so this record ends in the redirect list wet.Hpl
				// instead of a rewrite rule.
				var old = new Owq { AbsolutePath = "/old.asp", FileName = "old", Ext = ".html", Mathod = 1, Rs = new List<RecordedResponse> { new RecordedResponse { Url = "http://h/old.asp", StatusCode = 301 } } };
				var dr = new OutputFolders { DataFolder = d + "/site/data/", SiteFolder = d + "/site" };
				foreach (var o in new[] { css, page, old })
				{
					// A foreach variable cannot be passed by ref, so each record goes through the
					// local li.
					var li = o;
					RecordedPathMapper.PathRm(ref li, dr);
				}
				// Stored only after mapping, so the exporter reads the mapped paths.
				new EarlierFileRecordStore(Gv.Dr).InsertBulk(new[] { css, page, old });

				var wet = new SiteRewriteRules();
				// Rpt() supplies callbacks that drop every message.
				RecordedResponseExporter.GetDataByUrl(Rpt(), new Cts(), dr, ref wet);

				Assert.Equal("body{}", File.ReadAllText(d + "/site/css/main.css"));
				// The page body lands in the data folder under file name, method and payload hash.
				Assert.Equal("<p>a</p>", File.ReadAllText(d + "/site/data/list_get_q1"));
				// The handler's default file is the saved response.
				ResponseFileSplitter.Split(page, Rpt(), dr, out _, out var dfp, out _, out _);
				Assert.True(File.Exists(dr.DataFolder + dfp));
				var h = File.ReadAllText(d + "/site/list.php");
				// The charset is cut from the page-wide type; q9 gets its own type and status
				// lines.
				foreach (var l in new[] { "# GET /list.php", "Content-Type\ttext/html", "q9\tapplication/json", "q9\t404" })
				{
					Assert.Contains(l, h);
				}
				// The redirect target takes the record's .html extension in place of .asp.
				Assert.Equal("old.html", wet.Hpl.Single().Single().B);
				// Only the stylesheet gets a rewrite: the script page keeps its path and the old
				// page is redirected.
				Assert.Equal(new[] { "css/main>css/main.css" }, wet.Rw.Select(p => p.RwA + ">" + p.RwB));
			}
			finally { Colx.K = null; Gv.Dr = od; if (Directory.Exists(d)) Directory.Delete(d, true); }
		}

		static Rpt Rpt() => new Rpt { Rt = m => { }, Rp = i => m => { } };

		[Theory]
		[InlineData("http://h/b/c.html", "/b/", "c.html", null)]
		[InlineData("http://h/docs/", "/docs/", "index.html", null)]
		[InlineData("http://h/x.php", "/", "x.html", null)]
		[InlineData("http://h/a%20b", "/", "a b.html", "a b>a b.html")]
		[InlineData("http://h/list?p=2", "/", "list_p2.html", "list>list_p2.html")]
		public void RewriteRuleOnlyWhereTheSavedPathDiffers(string u, string fp, string fn, string rule)
		{
			var wet = new SiteRewriteRules();
			var rw = new List<RewriteRule>();
			RewriteRuleBuilder.AddRewrite(u, new D6 { FilePath = fp, FileName = fn }, ref rw, wet);
			// SingleOrDefault gives null when no rule was added, matching the null cases.
			Assert.Equal(rule, rw.Select(p => p.RwA + ">" + p.RwB).SingleOrDefault());
		}

		[Theory]
		// A page that is also a unique download gets its rule only when E.G21 asks for it; records come after pages.
		[InlineData(false, new[] { "b>b.html", "c>c.html" })]
		[InlineData(true, new[] { "a>a.html", "b>b.html", "c>c.html" })]
		public void RewriteRulesOfPagesAndRecords(bool g21, string[] rules)
		{
			// Reset before the assertion so a failing check cannot leave E.G21 set for other
			// tests.
			E.G21 = g21;
			ISavedFileLocation V(string n) => new D6 { FilePath = "/", FileName = n + ".html" };
			// a is both a unique download and a page, b only a page, and c a record.
			var dt = new SortedItemSet
			{
				ToDownload = new Dictionary<string, ISavedFileLocation> { ["http://h/a"] = V("a") },
				Pages = new Dictionary<string, ISavedFileLocation> { ["http://h/a"] = V("a"), ["http://h/b"] = V("b") },
				Records = new Dictionary<string, ISavedFileLocation> { ["http://h/c"] = V("c") },
			};
			var wet = new SiteRewriteRules();
			RewriteRuleBuilder.AddRewriteRules(dt, ref wet);
			E.G21 = false;
			Assert.Equal(rules, wet.Rw.Select(p => p.RwA + ">" + p.RwB));
		}

		[Fact]
		public void RewriteRuleOfARedirectedAddressStartsAtTheRedirect()
		{
			var wet = new SiteRewriteRules();
			// Ds maps the address to a record of its earlier path, and the rule's source is that
			// path without its slash.
			wet.Ds["http://h/list?p=2"] = new Owq { AbsolutePath = "/old-list" };
			var rw = new List<RewriteRule>();
			RewriteRuleBuilder.AddRewrite("http://h/list?p=2", new D6 { FilePath = "/", FileName = "list_p2.html" }, ref rw, wet);
			Assert.Equal("old-list>list_p2.html", rw.Select(p => p.RwA + ">" + p.RwB).Single());
		}

		[Theory]
		// One type for all: one page-wide line.
		[InlineData(new[] { "text/html; charset=utf-8", "text/html" }, new[] { "Content-Type\ttext/html" })]
		// Mixed: the most frequent type is the default, the other entry gets its own lines.
		[InlineData(new[] { "text/html", "application/json", "text/html" }, new[] { "Content-Type\ttext/html", "# Query: b", "mb\tapplication/json" })]
		// A header without a media type is dropped.
		[InlineData(new[] { "charset=utf-8" }, new string[0])]
		public void ContentTypeLines(string[] types, string[] lines)
		{
			// Responses are named a, b, c by position, so "mb" in the expected lines is the second
			// response; with html, json, html the two html answers make text/html the default.
			var rs = types.Select((t, i) => R(((char)('a' + i)).ToString(), 200, t)).ToList();
			Assert.Equal(lines, ContentTypeLineBuilder.BuildLines(ContentTypeLineBuilder.CollectContentTypes(new Owq { Rs = rs })));
		}

		[Theory]
		[InlineData(new[] { 200, 200 }, new string[0])]
		[InlineData(new[] { 404, 404 }, new[] { "Status\t404" })]
		// Redirects are left to the redirect file; mixed codes get lines per query.
		[InlineData(new[] { 200, 404, 301 }, new[] { "# Query: a", "ma\t200", "# Query: b", "mb\t404" })]
		public void StatusLines(int[] codes, string[] lines)
		{
			var rs = codes.Select((c, i) => R(((char)('a' + i)).ToString(), c)).ToList();
			// The 301 is removed first, so a (200) and b (404) differ and each gets query lines;
			// equal codes of 200 give no line.
			Assert.Equal(lines, PageStatusLineBuilder.BuildStatusLines(PageStatusLineBuilder.SelectNonRedirects(rs)));
		}

		[Theory]
		[InlineData("/s/style.php", "style", ".css", false, new[] { 200 }, "s/style.php", "s/style.css", "/s/style.css")]
		// A page keeps its folder; source equal to target gives no rule.
		[InlineData("/seeds/roses.html", "roses", ".html", false, new[] { 200 }, "seeds/roses.html", null, "/seeds/roses.html")]
		// Script pages keep their path.
		[InlineData("/b/c.php", "c", ".html", true, new[] { 200 }, "b/c.php", null, "/b/c.php")]
		// The root is named by its file name and saved as the start page.
		[InlineData("/", "index", ".html", false, new[] { 200 }, "index", null, "/index.html")]
		// A redirect on every response: no rewrite target, the redirect goes to the file path.
		[InlineData("/old.asp", "old", ".txt", false, new[] { 301 }, "old.asp", null, "/old.txt")]
		public void PathAndRewriteOfARecord(string ap, string fn, string ext, bool php, int[] codes, string rwA, string rwB, string filePath)
		{
			// Every response comes from R(""), so all share one query.
			var li = new Owq { AbsolutePath = ap, FileName = fn, Ext = ext, IsPhp = php, Mathod = 1, Rs = codes.Select(c => R("", c)).ToList() };
			RecordedPathMapper.PathRm(ref li, new OutputFolders { DataFolder = "/tmp/x/data/", SiteFolder = "/tmp/x/site" });
			Assert.Equal((rwA, rwB, filePath), (li.RwA, li.RwB, li.FilePath));
			// The left side is true only when every code is 301; the right only when UrlRedirect
			// holds one entry whose target is the file path without its leading slash, and a null
			// UrlRedirect makes it false.
			Assert.Equal(codes.All(c => c == 301), li.UrlRedirect?.Single().B == filePath.TrimStart('/'));
		}
	}
}
