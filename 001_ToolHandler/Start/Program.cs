using System;
using System.Collections.Generic;
using System.IO;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Console start of the engine: sets up a task from its start address, output folder and crawl
	/// mode, runs the engine's stages (RunStarter.Start) and prints the engine's progress messages.
	/// </summary>
	internal static class Program
	{
		/// <summary>Arguments: URL OUTDIR [MODE (E.G9, default 1)].</summary>
		private static int Main(string[] args)
		{
			int mode = Fp.Is;
			if (args.Length < 2 || args.Length > 2 && !int.TryParse(args[2], out mode))
			{
				Console.Error.WriteLine("usage: Start URL OUTDIR [MODE]");
				return 2;
			}
			Obe.Out += Console.WriteLine;
			var mp = RunStarter.Start(Setup(args[0], args[1], mode));
			Report(args[0]);
			return mp.Result == RunMode.IsWeixin ? 0 : 1;
		}

		/// <summary>
		/// Once the stages return: reports the task's errors (Imss.Pl) with the start address url
		/// and the link depth of the task (L1.A).
		/// </summary>
		internal static void Report(string url) => Imss.Pl(Gram.A(new Pv { A2 = url }, L1.A(Lkrw.W)));

		/// <summary>
		/// Sets the task's settings (mode E.G9 and the report of mode 8 ReportSwitches.WriteDownloadedFilesReport, data folder E.D5 =
		/// OUTDIR.data beside the output, options Ind.C, link, picture and script selectors E.B3, E.B4,
		/// E.C1) and returns the task of the start address url with the output folder dir, as RunStarter.Start
		/// takes it; its folders and database follow in JobInitializer.Initialize.
		/// </summary>
		internal static Trww Setup(string url, string dir, int mode)
		{
			dir = Path.GetFullPath(dir).TrimEnd('/', '\\');
			E.G9 = mode;
			ReportSwitches.WriteDownloadedFilesReport = mode == 8;
			E.D5 = dir + ".data" + Path.DirectorySeparatorChar;
			E.D4 = null;
			Ind.C = new SiteSettings();
			// The links that the crawl follows (Fph.Ghl, Ghom): anchors and frames.
			E.B3 = new List<D4A> { new D4A("a", "href"), new D4A(ScriptAddressPatterns.IframeSelector, "src") };
			// The pictures of the pages (PictureLinkCollector.CollectFromPage): found in the crawl, linked to their local files in the mirror (PageResourceLinkRewriter.RewritePictureLinks).
			E.B4 = new List<D4A> { new D4A("img", "src") };
			// The scripts of the pages (ScriptLinkCollector.CollectScripts): found in the crawl, linked to their local files in the mirror (PageResourceLinkRewriter.RewriteScriptLinks).
			E.C1 = new List<D4A> { new D4A("script", "src") };
			return new Trww
			{
				Us = new Dictionary<string, Yncho> { [url] = new Yncho(1) },
				OutputFolder = dir,
				Cts = new Cts(),
				Pm = new EntryPageSaveInfo(),
				Rep = (p, s) => { }
			};
		}
	}
}
