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
	/// Job 3: the style sheet pass (PageAnalysisStep.SaveLinkData → DataModelObjectHandler.Get → GetExternalStyleCalHandler
	/// through StyleSheetFetcher.Grc, ItemDownloader.DownloadItem; parsing: CssObjectHandler, FontLinkCollector in FontHandler.cs) on the task the
	/// start sets up (behind Dhvs's licence check and Ddm's token check, where Elh.A → PageAnalysisStep.AnalysePages runs it).
	/// </summary>
	public class StyleSheetTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "j3_" + Guid.NewGuid().ToString("N"));
		readonly Site site = new Site();
		Trww mp;
		Dym dym;

		public void Dispose()
		{
			site.Dispose();
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		/// <summary>The start's task (stopped at its licence check), its caches as the crawl loads them, and the sheet links the page analysis stored.</summary>
		async Task Task(params string[] sheets)
		{
			mp = Program.Setup(site.Url, Path.Combine(dir, "out"), Fp.Is);
			Assert.False(await SiteJobRunner.Run(mp));
			dym = new Dym { Rep = p => { }, Us = mp.Us };
			CrawlLookupLoader.LoadLookups(dym, new List<D60>());
			new DuDa().InsertBulk(sheets.Select(s => CssObjectHandler.CreateLink(Guid.NewGuid(), site.Url, s, site.Url + s, null, 1, null)).ToList());
		}

		/// <summary>True when the trial's random skip of a style rule (CssObjectHandler.SelectBgImgUrl) was logged.</summary>
		bool Skipped() => Directory.GetFiles(Path.Combine(E.D5, "log")).Any(f => File.ReadAllText(f).Contains(string.Format(Tw.Jf, string.Format(Xyux.A4, Ns.I, Ns.I))));

		static StyleSheetToParse Sheet(string url, string css, out ExCSS.StyleSheet doc)
		{
			Assert.True(css.TryParseStyleSheet(out doc));
			return new StyleSheetToParse { Guid = Guid.NewGuid(), Url = url, Uri = new Uri(url), Css = css };
		}

		[Fact]
		public async Task The_pass_fetches_the_linked_sheet_and_follows_its_import_in_the_next_round()
		{
			await Task("style.css");
			var u = site.Url;
			var da = new DuDa();

			await PageAnalysisStep.SaveLinkData(dym, mp.Cts);

			var style = Assert.Single(da.GetList<D9>());
			Assert.Equal((u + "style.css", 200), (style.ObjectUrl, style.HttpStatusCode));
			Assert.Equal(File.ReadAllText(Path.Combine(Site.Root, "style.css")), Obe.Rst(style));
			// The import is stored for the next round, which the token check after round 1 stops.
			var more = Assert.Single(da.GetList<D8>(), p => p.LinkUrl == u + "more.css");
			Assert.Equal((4, false), (more.LinkFrom, more.IsDownload));
			Assert.True(da.GetList<D12>().Any(p => p.BgImgUrl == u + "img/bg.png" && p.BgImgHref == "img/bg.png") || Skipped());
			// Fonts stay empty while Kbic's date check fails.
			Assert.Empty(da.GetList<D18>());

			// Behind the check: the next round runs the same pass on the pending import.
			await PageAnalysisStep.SaveLinkData(dym, mp.Cts);

			Assert.Equal(new[] { u + "more.css", u + "style.css" }, da.GetList<D9>().Select(p => p.ObjectUrl).OrderBy(p => p));
			Assert.True(da.GetList<D8>().All(p => p.IsDownload));
			Assert.True(da.GetList<D12>().Any(p => p.BgImgUrl == u + "img/bg2.png" && p.PageUrl == u + "more.css") || Skipped());
		}

		[Fact]
		public async Task A_missing_sheet_is_reported_failed_once_and_stored_with_nothing_found()
		{
			await Task("missing.css");
			var da = new DuDa();
			var told = new List<(bool, string)>();
			CssFetchReport.OnFetched = (ok, url) => { lock (told) told.Add((ok, url)); };
			try
			{
				await PageAnalysisStep.SaveLinkData(dym, mp.Cts);
				await PageAnalysisStep.SaveLinkData(dym, mp.Cts);
			}
			finally { CssFetchReport.OnFetched = null; }

			Assert.Equal(new[] { (false, site.Url + "missing.css") }, told);
			Assert.True(Assert.Single(da.GetList<D8>()).IsDownload);
			Assert.Empty(da.GetList<D9>());
			Assert.Empty(da.GetList<D12>());
		}

		[Theory]
		[InlineData("@import url(\"more.css\");", "http://h/css/more.css")]
		[InlineData("@import url(more.css);", "http://h/css/more.css")]
		[InlineData("@import 'more.css';", "http://h/css/more.css")]
		[InlineData("@import \"../more.css\" screen;", "http://h/more.css")]
		[InlineData("@import \"//cdn.h/a.css\";", "http://cdn.h/a.css")]
		[InlineData("@import \"more.css\"; @import url(more.css);", "http://h/css/more.css")]
		[InlineData("@import \"\";", null)]
		public void An_import_is_resolved_against_the_sheet_once(string css, string url)
		{
			var d = Sheet("http://h/css/s.css", css, out var doc);
			var r = CssObjectHandler.GetCssUrl(doc, d);
			Assert.Equal(url == null ? new string[0] : new[] { url }, r.Select(p => p.LinkUrl));
			Assert.All(r, p => Assert.Equal((4, false, "http://h/css/s.css"), (p.LinkFrom, p.IsDownload, p.PageUrl)));
		}

		[Theory]
		[InlineData("url(a.png)", "a.png")]
		[InlineData("url(\"a.png\")", "a.png")]
		[InlineData("url('a.png') no-repeat", "a.png")]
		[InlineData("url( \"../i/a.png\" )", "../i/a.png")]
		[InlineData("url(data:image/png;base64,AAAA)", null)]
		[InlineData("url(a.png), url(b.png)", "a.png")]
		public void A_background_url_of_each_form_is_taken_from_a_media_rule(string value, string href)
		{
			var d = Sheet("http://h/css/s.css", "@media screen { p { background: " + value + "; } }", out var doc);
			var r = CssObjectHandler.GetBackgroundUrl(doc, d);
			Assert.Equal(href == null ? new string[0] : new[] { href }, r.Select(p => p.BgImgHref));
			Assert.All(r, p => Assert.Equal(Obe.Tru(d.Uri, href), p.BgImgUrl));
		}

		[Fact]
		public void Every_url_in_a_font_src_list_is_found_but_kept_only_while_the_date_check_passes()
		{
			var d = Sheet("http://h/css/s.css", "@font-face { font-family: F; src: url(f.eot); src: url(\"f.woff2\") format(\"woff2\"), url('../f.woff') format(\"woff\"), local(F); }", out var doc);
			Assert.Equal(new[] { "f.eot", "f.woff2", "../f.woff" }, FontLinkCollector.GetFontFaceUrls(doc));
			Assert.Empty(FontLinkCollector.Gfu(doc, d));
		}
	}
}
