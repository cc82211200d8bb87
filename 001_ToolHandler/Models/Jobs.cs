using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DxUtility;
using HtmlAgilityPack;
using Tool.Handler;

namespace Tool.Models
{
	/// <summary>
	/// Cancellation and transfer counters of a job.
	/// </summary>
	internal class Cts
	{
		internal CancellationTokenSource M { get; set; } = new CancellationTokenSource();
		internal JobByteCounter A { get; set; }
		internal RequestCounter B { get; set; }

		internal bool Cc() => M?.IsCancellationRequested == true;

		internal bool IsCc() => Cc();
	}

	/// <summary>
	/// Progress reporting of a stage.
	/// </summary>
	internal class Rpt
	{
		internal Action<D22> Rt { get; set; }
		internal Func<int, Action<D22>> Rp { get; set; }
	}

	/// <summary>
	/// A progress message.
	/// </summary>
	internal class D22
	{
		internal string Text { get; set; }
		internal int Index { get; set; }
	}

	/// <summary>
	/// A message box text.
	/// </summary>
	internal class MessageBoxText
	{
		internal string Title { get; set; }
		internal string Message { get; set; }
		internal string Error { get; set; }
	}

	/// <summary>
	/// A download job: start URLs, folder, cancellation and progress.
	/// </summary>
	internal class Trww
	{
		internal Dictionary<string, Yncho> Us { get; set; }
		internal string OutputFolder { get; set; }
		internal Cts Cts { get; set; }
		internal EntryPageSaveInfo Pm { get; set; }
		internal RunMode Result { get; set; }
		internal Action<D22, int> Rep { get; set; }
	}

	/// <summary>
	/// The first request of a job for one start URL.
	/// </summary>
	internal class StartUrlRequest
	{
		internal string A1 { get; set; }
		internal Action<D22> Report { get; set; }
		internal Dictionary<string, Yncho> StartUrls { get; set; }
		internal string OutputFolder { get; set; }
		internal Cts Cts { get; set; }
	}

	/// <summary>
	/// State of the page download stage.
	/// </summary>
	internal class Dym
	{
		internal Action<D22> Rep { get; set; }
		internal Dictionary<string, Yncho> Us { get; set; }
		internal ConcurrentDictionary<string, D60> Dls { get; set; }
		internal ConcurrentDictionary<string, Eum> Ers { get; set; }
		internal ConcurrentDictionary<string, D33> Mps { get; set; }
		internal ConcurrentDictionary<string, string> Pv { get; set; }
		internal ConcurrentDictionary<string, Eset> Wvs { get; set; }
		internal ConcurrentDictionary<string, List<Eset>> Dict { get; set; }
		internal Qrys Ckf { get; set; }
		internal string Wvf { get; set; }
		internal string Wvv { get; set; }
		internal Action<List<Eset>> Ud { get; set; }
	}

	/// <summary>
	/// Settings of the file naming stage.
	/// </summary>
	internal class NamingStageSettings
	{
		internal Rpt Rpt { get; set; }
		internal HashSet<string> Rs { get; set; }
		internal HashSet<string> Ds { get; set; }
	}

	/// <summary>
	/// A parsed document and how its links are resolved.
	/// </summary>
	internal class Chye
	{
		/// <summary>
		/// Resolves href against the base address into url; pp gets the link's charset.
		/// </summary>
		internal delegate bool LinkResolver(Uri b, string href, out string url, out string pp);

		internal string Html { get; set; }
		internal string Url { get; set; }
		internal Uri BaseUrl { get; set; }
		internal Uri ResUri { get; set; }
		internal Guid Guid { get; set; }
		internal int LinkFrom { get; set; }
		internal DocumentSource Source { get; set; }
		internal HtmlDocument Doc { get; set; }
		internal Dxbo Dxbo { get; set; }
		internal LinkResolver F1 { get; set; }
		internal LinkResolver F2 { get; set; }
	}

	/// <summary>
	/// Where a parsed document comes from.
	/// </summary>
	internal enum DocumentSource
	{
		Default,
		D,
		U,
		In,
		YY
	}

	/// <summary>
	/// A style sheet to parse.
	/// </summary>
	internal class StyleSheetToParse
	{
		internal Guid Guid { get; set; }
		internal string Url { get; set; }
		internal Uri Uri { get; set; }
		internal string Css { get; set; }
		internal DocumentSource Source { get; set; }
	}

	/// <summary>
	/// A selector and the attribute that holds the link.
	/// </summary>
	internal class D4A
	{
		internal D4A(string selector, string attribute)
		{
			Selector = selector;
			Attribute = attribute;
		}

		internal string Selector { get; set; }
		internal string Attribute { get; set; }
	}

	/// <summary>
	/// Options of a parse.
	/// </summary>
	internal class Kvln
	{
		internal Kvln(bool a)
		{
			A = a;
		}

		internal bool A { get; set; }
	}

	/// <summary>
	/// Request settings: charset, cookies and user agent.
	/// </summary>
	internal class RequestSettings
	{
		internal string B { get; set; }
		internal Encoding Be { get; set; }
		internal Encoding FileEncoding { get; set; }
		internal string FileEncodingName { get; set; }
		internal string Cookies { get; set; }
		internal ConcurrentDictionary<string, KeyValue> Cks { get; set; }
		internal string UserAgent { get; set; }
	}

	/// <summary>
	/// Site settings.
	/// </summary>
	internal class SiteSettings
	{
		internal int A13 { get; set; }
		internal int B1 { get; set; }
		internal bool B2 { get; set; }
		internal bool G2 { get; set; }
		internal bool B3 { get; set; }
		internal int J1 { get; set; }
		internal bool J8 { get; set; }
	}

	/// <summary>
	/// A request of a page for the download of one queued item.
	/// </summary>
	internal class QueuedPageRequest
	{
		internal string Url { get; set; }
		internal D60 B { get; set; }
	}

	/// <summary>
	/// Result of a background argument check.
	/// </summary>
	internal class Whjg
	{
		internal bool A { get; set; }
		internal string B { get; set; }
		internal string C { get; set; }
	}

	/// <summary>
	/// Result of a log-in.
	/// </summary>
	internal class Lr
	{
		internal bool A { get; set; }
		internal string B { get; set; }
	}
}
