using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DxUtility;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 11: once the site is written, PageTranslator.TranslatePages translates its pages (PageTranslator.TranslateFiles, HtmlTextTranslator) with the
	/// service TranslationServiceClient of the settings E.H3 and E.H4, here the stand-in stubs/TranslateServer.
	/// </summary>
	public class TranslateTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "tran_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		readonly List<string> msgs = new List<string>();
		readonly List<D6> pages = new List<D6> { new D6 { FilePath = "/", FileName = "index.html" }, new D6 { FilePath = "/b/", FileName = "c.html" } };

		public TranslateTests()
		{
			E.D5 = dir;
			Ind.Sd = Path.Combine(dir, "out");
			Ind.Rm.FileEncoding = System.Text.Encoding.UTF8;
		}

		/// <summary>The site's pages saved in the output folder Ind.Sd, as the mirror writes them.</summary>
		void Save()
		{
			foreach (var p in pages)
			{
				Directory.CreateDirectory(Ind.Sd + p.FilePath);
				File.Copy(Path.Combine(Site.Root, p.FilePath.TrimStart('/') + p.FileName), Ind.Sd + p.FilePath + p.FileName, true);
			}
		}

		public void Dispose()
		{
			E.H4 = null;
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		string Page(int i) => File.ReadAllText(Ind.Sd + pages[i].FilePath + pages[i].FileName);

		void Run(string url, string lang)
		{
			E.H3 = url;
			E.H4 = lang;
			PageTranslator.TranslatePages(pages, new Rpt { Rt = m => msgs.Add(m.Text) });
		}

		[Fact]
		public async Task Saved_pages_are_translated_in_place()
		{
			using var site = new Site();
			// The start's task, set up up to its licence check: its output folder Ind.Sd and data folder E.D5 (the cache).
			Assert.False(await SiteJobRunner.Run(Program.Setup(site.Url, dir + "out", Fp.Is)));
			Save();
			using var s = Service();
			Run(s.Url, "de");

			var doc = Page(0).AsHtmlDocument();
			Assert.Equal("de", doc.DocumentNode.SelectSingleNode("//html").GetAttributeValue("lang", ""));
			Assert.Equal("Startseite", doc.DocumentNode.SelectSingleNode("//title").InnerHtml);
			Assert.Equal(Ro.NoTranslateOpen + "Startseite" + Ro.NoTranslateClose, doc.DocumentNode.SelectSingleNode("//h1").InnerHtml);
			Assert.Equal(Ro.NoTranslateOpen + "Seite A" + Ro.NoTranslateClose, doc.DocumentNode.SelectSingleNode("//a[@href='a.html']").InnerHtml);
			Assert.Equal("Logo", doc.DocumentNode.SelectSingleNode("//img").GetAttributeValue("alt", ""));
			Assert.Contains(Ro.NoTranslateOpen + "Seite C" + Ro.NoTranslateClose, Page(1));
			Assert.True(Directory.Exists(Path.Combine(E.D5, "tsl", "de")));
		}

		[Fact]
		public void Cached_translations_are_used_without_the_service()
		{
			Save();
			using (var s = Service())
			{
				Run(s.Url, "de");
			}
			File.Copy(Path.Combine(Site.Root, "a.html"), Ind.Sd + "/b/c.html", true);
			pages.RemoveAt(0);
			msgs.Clear();
			Run(Closed(), "de");

			Assert.Contains(Ro.NoTranslateOpen + "Startseite" + Ro.NoTranslateClose, Page(0));
			Assert.Contains("<title>Seite A</title>", Page(0));
			Assert.DoesNotContain(msgs, m => m.Contains(Ro.Retry));
		}

		[Theory]
		[InlineData(false, "de")]
		[InlineData(true, "xx")]
		public void Texts_stay_when_the_service_is_down_or_refuses(bool up, string lang)
		{
			Save();
			using var s = up ? Service() : null;
			Run(s?.Url ?? Closed(), lang);

			Assert.DoesNotContain(Ro.NoTranslateOpen, Page(0));
			Assert.Contains("<h1>Home</h1>", Page(0));
			Assert.Contains(msgs, m => m.Contains(string.Format(So.NotTranslatedFormat, 1, 7)));
			Assert.Contains(msgs, m => m.Contains(string.Format(TranslationProgressFormat.Value, Ro.Retry, 7, 7)));
		}

		[Fact]
		public void Without_a_target_language_the_pages_stay_as_they_are()
		{
			Save();
			var before = Page(0);
			Run(Closed(), "");
			Assert.Equal(before, Page(0));
			Assert.Empty(msgs);
		}

		/// <summary>The stand-in stubs/TranslateServer with the word lists of the tests' output folder.</summary>
		static Stub Service() => new Stub("TranslateServer.dll", "translate", $"--words \"{AppContext.BaseDirectory}\"");

		/// <summary>An address of this machine where nothing listens.</summary>
		static string Closed() => $"http://127.0.0.1:{Site.Free()}/translate";
	}
}
