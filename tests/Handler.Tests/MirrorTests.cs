using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DxUtility;
using Tool;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 7: the links of the saved pages and style sheets point at the local files, and the mirror
	/// is written (Crh.A → MirrorOutputStage.Run → LinkTableBuilder, Cec → PageRewriter/PageResourceLinkRewriter/PageLinkReplacer, StyleSheetLinkRewriter, OutputFileWriter).
	/// </summary>
	public class MirrorTests
	{
		/// <summary>
		/// Runs step until done: the unregistered engine drops links at random (Searchcs.cs Ghom.A
		/// the rest of a page's links, CssObjectHandler.SelectBgImgUrl a style rule), and the
		/// program's next run of the step takes them afresh.
		/// </summary>
		static void Again(Func<bool> done, Action step)
		{
			for (int i = 0; i < 12 && !done(); i++)
			{
				step();
			}
		}

		[Fact]
		public async Task Mirror_LinksPagesAndStyleSheetsToLocalFiles()
		{
			using var s = new Site();
			var root = Path.Combine(Path.GetTempPath(), "mirror_" + Guid.NewGuid().ToString("N"));
			try
			{
				var mp = await SiteRecords.Store(s.Url, root, Fp.Is);
				E.B3 = new List<D4A> { new D4A("a", "href") };
				SiteRecords.Name();
				var rpt = new Rpt { Rt = p => { }, Rp = i => p => { } };
				// MirrorOutputStage loads one page at random (trial, Jcwa) and Cec's licence checks stop the writing.
				await Crh.A(rpt, mp);
				Assert.False(File.Exists(Path.Combine(Ind.Sd, "a")));

				// Behind the trial loaders and the checks: MirrorOutputStage's next steps on the stored lists, and
				// the steps that Cec hands each item to.
				var da = new DuDa();
				var data = new D1 { A8 = new DuDa6().GetListD6(), A9 = da.GetList<D9>(), A10 = da.GetList<D11>(), A11 = new DuDa17().GetListD17(), A12 = da.GetList<D13>(), A13 = da.GetList<D19>(), A14 = da.GetList<D15>(), A15 = da.GetList<D20>() };
				LinkTableBuilder.BuildTables(data, rpt, mp);
				Assert.Equal("/index", mp.Pm.StartPage.LocalPath);
				var more = Path.Combine(Ind.Sd, "more");
				Again(() => File.Exists(more) && File.ReadAllText(more).Contains("url(\"img/bg2\")"), () => data.A9.ForEach(p => StyleSheetLinkRewriter.RewriteAndSave(data.Dict, p, rpt, mp.Cts)));
				foreach (var p in data.A11) await OutputFileWriter.CopyToOutputAndPublish(p, rpt, mp.Cts);
				foreach (var p in data.A15) await OutputFileWriter.CopyToOutput(p, rpt, mp.Cts);
				var c = data.A8.Single(p => p.ObjectUrl == s.Url + "b/c.html");
				var out_ = Path.Combine(Ind.Sd, "b", "c");
				Again(() => File.Exists(out_) && File.ReadAllText(out_).Contains("href=\"../a\""), () => PageRewriter.RewriteAndSave(data.Dict, c, new Cmi(data.Dict), rpt, mp.Cts, data.A8[0], new HashSet<string>()));

				Assert.Contains("<a href=\"../index\">Home</a> <a href=\"../a\">", File.ReadAllText(out_));
				PageRewriter.RewriteAndSave(data.Dict, data.A8.Single(p => p.ObjectUrl == s.Url + "index.html"), new Cmi(data.Dict), rpt, mp.Cts, data.A8[0], new HashSet<string>());
				Assert.Contains("<img src=\"img/logo\"", File.ReadAllText(Path.Combine(Ind.Sd, "index")));
				Assert.Contains("@import url(\"more\")", File.ReadAllText(Path.Combine(Ind.Sd, "style")));
				Assert.Contains("url(\"img/bg2\")", File.ReadAllText(more));
				Assert.Equal(File.ReadAllBytes(Path.Combine(Site.Root, "img/logo.png")), File.ReadAllBytes(Path.Combine(Ind.Sd, "img", "logo")));
				Assert.True(File.Exists(Path.Combine(Ind.Sd, "docs", "guide")));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
			/// <summary>The link pairs are put in; with wrappers, the links are kept out of their reach.</summary>
		[Theory]
		[InlineData(false, "<p><a href=\"b/c\">x</a></p>")]
		[InlineData(true, "<P><A HREF=\"b/c\">X</A></P>")]
		public void Eyjq_PutsTheLocalLinksIn(bool wrap, string html)
		{
			var dws = new List<Func<string, string>>();
			if (wrap) dws.Add(p => p.ToUpperInvariant());
			var kvs = new List<KeyValue> { new KeyValue("b/c.html", "b/c") };
			Assert.Equal(html, PageLinkReplacer.ReplaceLinks("<p><a href=\"b/c.html\">x</a></p>", new List<LinkPlaceholder>(), kvs, dws));
		}

		/// <summary>A style sheet links a downloaded picture relative to its own folder and keeps the address of one that wasn't.</summary>
		[Fact]
		public void Lhi_LinksStyleSheetPicturesRelativeToTheSheet()
		{
			var root = Path.Combine(Path.GetTempPath(), "lhi_" + Guid.NewGuid().ToString("N"));
			try
			{
				E.D5 = root + "/data/";
				Ind.Sd = root + "/out";
				Ind.Hts = new List<string> { "h" };
				Directory.CreateDirectory(E.D5);
				File.WriteAllText(E.D5 + "s", "a { background: url(../img/bg.png); } b { background: url(../img/none.png); }");
				var css = new D9 { ObjectUrl = "http://h/css/s.css", TempFilePath = "", TempFileName = "s", FilePath = "/css/", FileName = "s.css", Ec = "utf-8" };
				var dict = new SavedObjectLookup
				{
					A12ObjectUrl = new Dictionary<string, D13> { ["http://h/img/bg.png"] = new D13 { FilePath = "/pics/", FileName = "b.png" } },
					A13ObjectUrl = new Dictionary<string, D19>(),
					A9ObjectUrl = new Dictionary<string, D9>(),
				};
				Again(() => File.Exists(root + "/out/css/s.css") && File.ReadAllText(root + "/out/css/s.css").Contains("pics"), () => StyleSheetLinkRewriter.RewriteAndSave(dict, css, new Rpt(), new Cts()));
				Assert.Equal("a { background: url(../pics/b.png); } b { background: url(../img/none.png); }", File.ReadAllText(root + "/out/css/s.css"));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}

		/// <summary>A saved text file gets the charset of the output; other files are copied; a bad path writes nothing.</summary>
		[Theory]
		[InlineData(true, "<html><head><meta charset=\"gbk\"></head></html>", "utf-8")]
		[InlineData(false, "<html><head><meta charset=\"gbk\"></head></html>", "gbk")]
		public void Mzue_WritesTheSavedResponse(bool text, string content, string charset)
		{
			var root = Path.Combine(Path.GetTempPath(), "mzue_" + Guid.NewGuid().ToString("N"));
			try
			{
				Directory.CreateDirectory(root);
				File.WriteAllText(root + "/in", content);
				Assert.True(SavedResponseWriter.Write(new DataFileCopy { SourcePath = root + "/in", TargetPath = root + "/o/p.html", IsText = text, Reporter = new Rpt(), FileType = 1 }, new Cts()));
				Assert.Contains("charset=\"" + charset + "\"", File.ReadAllText(root + "/o/p.html"));
				Assert.False(SavedResponseWriter.Write(new DataFileCopy { SourcePath = root + "/in", TargetPath = "", IsText = text, Reporter = new Rpt(), FileType = 1 }, new Cts()));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
	}
}
