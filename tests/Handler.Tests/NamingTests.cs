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
	/// Job 6: the local names of the downloads (GenerateFile.GenerateUrlX and the steps it runs).
	/// </summary>
	public class NamingTests
	{
		static NamingStageSettings Pm() => new NamingStageSettings { Rpt = new Rpt(), Ds = new HashSet<string>(StringComparer.OrdinalIgnoreCase) };

		[Fact]
		public async Task GenerateUrlX_GivesEachDownloadItsLocalFile()
		{
			using var s = new Site();
			var root = Path.Combine(Path.GetTempPath(), "naming_" + Guid.NewGuid().ToString("N"));
			try
			{
				await SiteRecords.Store(s.Url, root, Fp.Is);
				SiteRecords.Name();
				string F<T>(List<T> l, string u) where T : IOb => l.Where(p => p.ObjectUrl == s.Url + u).Select(p => p.FilePath + p.FileName + p.FileExtensionName).Single();
				var pages = new DuDa6().GetListD6();
				var da = new DuDa();
				// The start address and index.html have the same content: one file.
				Assert.Equal(new[] { "/index.html", "/index.html", "/a.html", "/b/c.html" }, new[] { "", "index.html", "a.html", "b/c.html" }.Select(u => F(pages, u)));
				Assert.Equal("/style.css", F(da.GetList<D9>(), "style.css"));
				Assert.Equal("/img/logo.png", F(new DuDa17().GetListD17(), "img/logo.png"));
				Assert.Equal("/img/bg2.png", F(da.GetList<D13>(), "img/bg2.png"));
				Assert.Equal("/font/f.woff", F(da.GetList<D19>(), "font/f.woff"));
				Assert.Equal("/docs/guide.pdf", F(da.GetList<D20>(), "docs/guide.pdf"));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}

		/// <summary>Folder and name of a page from its address: default name, escapes, query hash.</summary>
		[Theory]
		[InlineData("http://h/b/c.html", false, "/b/", "c")]
		[InlineData("http://h/b/", false, "/b/", "index")]
		[InlineData("http://h/a%20b/x.html", false, "/a b/", "x")]
		[InlineData("http://h/p.php?id=1", false, "/", "p")]
		[InlineData("http://h/p.php?id=1", true, "/", "p_44db87fb")]
		public void PageName_FollowsTheAddress(string url, bool qy, string path, string name)
		{
			E.G9 = Fp.Is;
			Ind.Sd = "/tmp/out";
			var d = new D6 { ObjectUrl = url, Qy = qy, FileExtensionName = ".html" };
			UrlNaming.NamePage(d, Pm());
			Assert.Equal((path, name), (d.FilePath, d.FileName));
		}

		[Fact]
		public void OverLongName_IsCutToTheLongestPath()
		{
			E.G9 = Fp.Is;
			Ind.Sd = "/tmp/out";
			var d = new D6 { ObjectUrl = "http://h/d/" + new string('x', 300) + ".html", FileExtensionName = ".html" };
			UrlNaming.NamePage(d, Pm());
			Assert.Equal("/d/", d.FilePath);
			Assert.Matches("^x+_[0-9a-f]{8}", d.FileName);
			Assert.True((Ind.Sd + d.FilePath + d.FileName).Length <= LongPathShortener.MaxPathLength);
		}

		/// <summary>A name taken by a folder gets a number; characters a file can't hold go; nothing left: a new name.</summary>
		[Theory]
		[InlineData("http://h/b", "^b1$")]
		[InlineData("http://h/a%25b.html", "^ab$")]
		[InlineData("http://h/%25%26.html", "^[0-9a-f]{12}$")]
		public void Assign_GivesFreeFileNames(string url, string name)
		{
			var pm = Pm();
			pm.Ds.Add("/b");
			var l = new List<D6> { new D6 { ObjectUrl = url } };
			Assert.True(FileNameAssigner.Assign(ref l, new Cts(), UrlNaming.NamePage, pm, 10, pm.Rpt, "pages"));
			Assert.Matches(name, l[0].FileName);
		}

		[Fact]
		public void SiteFolderPrefix_IsNotAddedAgainToANamedItem()
		{
			E.D1 = true;
			var l = new List<D6> { new D6 { FilePath = "/pp/x/", FileName = "a", Md5Value = "m", TempFileName = "t", Pp = "/pp/" } };
			try
			{
				UnitHandler.GenerateFile(ref l, UrlNaming.NamePage, 1, p => ".html", Pm(), new Cts());
			}
			finally
			{
				E.D1 = false;
			}
			Assert.Equal("/pp/x/", l[0].FilePath);
		}

		[Fact]
		public void SameNameOtherContent_GetsNumberedName()
		{
			E.G9 = Fp.Is;
			var l = new List<D6>
			{
				new D6 { FilePath = "/", FileName = "a", Md5Value = "1" },
				new D6 { FilePath = "/", FileName = "A", Md5Value = "2" },
				new D6 { FilePath = "/", FileName = "a", Md5Value = "1" },
				new D6 { FilePath = "/x/", FileName = "a", Md5Value = "3" },
			};
			DuplicateNameResolver.Resolve(ref l, new Cts(), new Rpt(), "pages");
			Assert.Equal(new[] { "a", "a_1", "a", "a" }, l.Select(p => p.FileName));
		}

		/// <summary>Same content shares the first one's file, but for generated names, LinkFrom 20 and, for pictures, LinkFrom 6; mode 16 merges nothing.</summary>
		[Theory]
		[InlineData(1, 1, "a", 0, "a")]
		[InlineData(1, 1, "file_1", 0, "b")]
		[InlineData(1, 1, "a", 20, "b")]
		[InlineData(1, 4, "a", 6, "b")]
		[InlineData(16, 1, "a", 0, "b")]
		public void SameContent_SharesOneFile(int mode, int te, string first, int linkFrom, string second)
		{
			E.G9 = mode;
			var l = new List<D6>
			{
				new D6 { FilePath = "/", FileName = first, Md5Value = "m", TempFileName = "t1", LinkFrom = linkFrom },
				new D6 { FilePath = "/b/", FileName = "b", Md5Value = "m", TempFileName = "t2" },
			};
			Assert.True(DuplicateContentMerger.Merge(ref l, new Cts(), te));
			Assert.Equal(second, l[1].FileName);
		}

		/// <summary>Addresses that differ only by their query keep the query in their names only when their content differs.</summary>
		[Theory]
		[InlineData("1", "1", false)]
		[InlineData("1", "2", true)]
		public void QueryVariants_KeepQueryOnlyWhenContentDiffers(string m1, string m2, bool qy)
		{
			var l = new List<D6>
			{
				new D6 { ObjectUrl = "http://h/p.php?id=1", Qy = true, Md5Value = m1 },
				new D6 { ObjectUrl = "http://h/p.php?id=2", Qy = true, Md5Value = m2 },
			};
			Assert.True(QueryDuplicateFilter.Apply(ref l, new Cts(), new Rpt(), "pages"));
			Assert.All(l, p => Assert.Equal(qy, p.Qy));
		}
	}
}

namespace Handler.Tests
{
	/// <summary>
	/// A task of tests/site set up by the start, with the records that the crawl and the downloads
	/// store for the site (Ydw.Dl blocks in Hbp.A, and its licence checks stop it before the
	/// downloads): each file's temp copy under E.D5, its stored response (D33) and its record.
	/// </summary>
	internal static class SiteRecords
	{
		internal static async Task<Trww> Store(string u, string root, int mode)
		{
			var mp = Program.Setup(u, Path.Combine(root, "out"), mode);
			E.D1 = false;
			E.D2B = 0;
			E.B3 = new List<D4A>();
			// Stops at Dhvs' licence check; the task's folders, database and hosts are set by then.
			await SiteJobRunner.Run(mp);
			var rs = new List<D33>();
			T R<T>(string file, int te, int ct, string ext, string url = null) where T : DownloadObjectRecord, new()
			{
				var t = Obe.Ttp(te);
				var n = Guid.NewGuid().ToString("N");
				Directory.CreateDirectory(E.D5 + t);
				File.Copy(Path.Combine(Site.Root, file), E.D5 + t + n);
				var m = new T
				{
					ObjectUrl = url ?? u + file, PageUrl = u, TempFilePath = t, TempFileName = n, FileExtensionName = ext, FileCustomType = ct,
					HttpStatusCode = 200, IsDown = true, Ec = "utf-8", ContentType = ext == ".html" ? "text/html" : ext == ".css" ? "text/css" : "application/octet-stream", LinkFrom = 1,
				};
				m.Qy = Kahf.A(m.ObjectUrl);
				rs.Add(new D33 { Url = m.ObjectUrl, TempPathName = t, TempFileName = n, FileExtensionName = ext, ContentType = m.ContentType, FileCustomType = ct, StatusCode = 200, Ec = "utf-8" });
				return m;
			}
			var pages = new[] { "index.html", "a.html", "b/c.html", "js.html" }.Select(f => R<D6>(f, 1, 1, ".html")).ToList();
			pages.Insert(0, R<D6>("index.html", 1, 1, ".html", u));
			pages.ForEach(p => p.Guid = Guid.NewGuid());
			new DuDa6().Upserts(pages);
			var da = new DuDa();
			da.Upserts(new[] { "style.css", "more.css" }.Select(f => R<D9>(f, 2, 3, ".css")).ToList());
			da.Upserts(new[] { R<D11>("script.js", 3, 3, ".js") });
			new DuDa17().Upserts(new[] { R<D17>("img/logo.png", 4, 2, ".png") });
			da.Upserts(new[] { "img/bg.png", "img/bg2.png" }.Select(f => R<D13>(f, 5, 2, ".png")).ToList());
			da.Upserts(new[] { R<D19>("font/f.woff", 6, 8, ".woff") });
			da.Upserts(new[] { R<D15>("movie.swf", 7, 4, ".swf") });
			da.Upserts(new[] { R<D20>("docs/guide.pdf", 8, 4, ".pdf") });
			new TempFileStore().Upserts(rs);
			return mp;
		}

		/// <summary>
		/// Smwhp's Step 2. The unregistered engine saves no page names in one run of three (BackgroundImageNamingStep.cs,
		/// Xjdw); a new run names the pages still without a name, as a rerun of the task does.
		/// </summary>
		internal static void Name()
		{
			for (int i = 0; i < 12 && new DuDa6().GetListD6().Any(p => p.FileName == null); i++)
			{
				GenerateFile.GenerateUrlX(new Rpt(), new Cts());
			}
		}
	}
}
