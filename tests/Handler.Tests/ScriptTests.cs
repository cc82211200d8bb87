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
	/// Job 4: the script link pass (Dh.A → ScriptParsePass.Run; the scan ScriptLinkExtractor) on the task the start sets up (behind
	/// Dhvs's licence check and Ddm's checks, where Ddm.B2 runs Dh.A). Ds's store (Koccm) and its scan
	/// (Ds.Ej's key check, ScriptLinkExtractor.Gu's check data) stay refused; tests of the scan begin behind them.
	/// </summary>
	public class ScriptTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "j4_" + Guid.NewGuid().ToString("N"));
		readonly Site site = new Site();
		Trww mp;
		Dym dym;

		public void Dispose()
		{
			site.Dispose();
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		/// <summary>The start's task (stopped at its licence check), its caches as the crawl loads them, and the script rows the page analysis stored.</summary>
		async Task Task(int mode, params string[] scripts)
		{
			mp = Program.Setup(site.Url, Path.Combine(dir, "out"), mode);
			Assert.False(await SiteJobRunner.Run(mp));
			dym = new Dym { Rep = p => { }, Us = mp.Us };
			CrawlLookupLoader.LoadLookups(dym, new List<D60>());
			new DuDa().InsertBulk(scripts.Select(s => new D10 { ScriptGuid = Guid.NewGuid(), PageUrl = site.Url, ScriptHref = s, ScriptUrl = site.Url + s, LinkFrom = 1 }).ToList());
		}

		/// <summary>Files of the task folder holding the bytes of the site's file f.</summary>
		int Saved(string f)
		{
			var b = File.ReadAllBytes(Path.Combine(Site.Root, f));
			return Directory.GetFiles(Path.Combine(E.D5, Ind.B), "*", SearchOption.AllDirectories).Count(p => File.ReadAllBytes(p).SequenceEqual(b));
		}

		static D11 Item(string page, string script) => ScriptLinkDeduplicator.ToDistinctScripts(new List<D10> { new D10 { PageUrl = page, ScriptUrl = script } }, Scof.ScJs).Single();

		[Fact]
		public async Task The_pass_fetches_the_queued_script_and_its_scan_finds_the_page_it_names()
		{
			await Task(Fp.Is, "script.js");
			var u = site.Url;
			var da = new DuDa();

			var found = await Dh.A(dym, mp.Cts);

			Assert.Empty(found);
			Assert.True(Assert.Single(da.GetList<D10>()).IsDownload);
			Assert.True(Saved("script.js") > 0);
			Assert.Empty(da.GetList<D11>());

			// Behind the checks: the page rule's second pass over the script's text, joined as Ds.Ej joins it.
			var item = ScriptLinkDeduplicator.ToDistinctScripts(da.GetList<D10>(), Scof.ScJs).Single();
			var data = new ScriptLinksByKind();
			ScriptLinkExtractor.AddPageLinks(item, PageAddressSecondPass.Find(File.ReadAllText(Path.Combine(Site.Root, "script.js")), 1).Select(p => new Wzkv { A = p.C, B = p.B }).ToList(), ref data, new Kvln(false));
			var l = Assert.Single(data.Page);
			Assert.Equal((u + "js.html", "js.html", u + "script.js", u), (l.ToUrl, l.Link, l.FromJsUrl, l.PageUrl));
		}

		[Fact]
		public async Task A_missing_script_is_marked_done_and_nothing_is_scanned()
		{
			await Task(Fp.Is, "missing.js");

			var found = await Dh.A(dym, mp.Cts);

			Assert.Empty(found);
			Assert.True(Assert.Single(new DuDa().GetList<D10>()).IsDownload);
		}

		[Theory]
		[InlineData(Fp.AjaxLoadWebSiteFile)]
		[InlineData(Fp.AjaxCrawler_diy)]
		[InlineData(Fp.Ajax_BdapiToolLibOutput)]
		[InlineData(Fp.V612)]
		public async Task Modes_without_a_script_pass_fetch_nothing(int mode)
		{
			await Task(mode, "script.js");

			Assert.Null(await Dh.A(dym, mp.Cts));
			Assert.False(Assert.Single(new DuDa().GetList<D10>()).IsDownload);
			Assert.Equal(0, Saved("script.js"));
		}

		[Theory]
		[InlineData("js.html", false, "http://h/js.html")]
		[InlineData("../x/a.js", false, "http://h/x/a.js")]
		[InlineData("http://other/a.js", false, null)]
		[InlineData("http://other/a.js", true, "http://other/a.js")]
		[InlineData("http://sub.h/a.js", false, "http://sub.h/a.js")]
		[InlineData("javascript:void(0)", true, null)]
		[InlineData("mailto:a@h", true, null)]
		public void A_script_link_resolves_against_the_page_and_keeps_to_the_site_hosts(string link, bool any, string url)
		{
			Ind.Hts = new List<string> { "h" };
			var data = new ScriptLinksByKind();
			ScriptLinkExtractor.AddScriptLinks(Item("http://h/index.html", "http://h/b/s.js"), new List<Wzkv> { new Wzkv { A = link, B = link } }, ref data, new Kvln(any));
			Assert.Equal(url == null ? new string[0] : new[] { url }, data.Js.Select(p => p.ToUrl));
		}

		[Fact]
		public void File_links_of_a_script_are_kept_on_any_host()
		{
			Ind.Hts = new List<string> { "h" };
			var data = new ScriptLinksByKind();
			var links = new List<Wzkv> { new Wzkv { A = "http://other/f.zip", B = "http://other/f.zip" } };
			var item = Item("http://h/index.html", "http://h/s.js");
			ScriptLinkExtractor.AddFileLinks(item, links, ref data, new Kvln(false));
			ScriptLinkExtractor.AddPageLinks(item, links, ref data, new Kvln(false));
			Assert.Equal(new[] { "http://other/f.zip" }, data.File.Select(p => p.ToUrl));
			Assert.Empty(data.Page);
		}

		[Fact]
		public void The_scan_finds_nothing_while_its_check_data_is_missing()
		{
			LinkRegexRules.Pages = new RegexLinkRule { Reg = new System.Text.RegularExpressions.Regex("\"[^\"]+\\.html\""), SecondPass = 1 };
			try
			{
				var j = ScriptLinkExtractor.Gu(File.ReadAllText(Path.Combine(Site.Root, "script.js")));
				Assert.Empty(j.Page);
				Assert.Empty(j.ExtraPages);
			}
			finally { LinkRegexRules.Pages = null; }
		}
	}
}
