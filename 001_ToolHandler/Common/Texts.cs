namespace Tool.Common
{
	/// <summary>Words, formats and values of the download steps.</summary>
	internal static class Wa
	{
		/// <summary>Size range of the images that are kept: smallest, largest, largest background.</summary>
		internal const string Ql = "0";
		internal const string Aw = "100000";
		internal const string Jc = "100000";
		internal const string Collecting = "Collecting ";
		internal const string Saving = "Saving ";
		/// <summary>Content type of the plain files.</summary>
		internal const string OctetStreamType = "application/octet-stream";
		/// <summary>The root element of a page, also the mark of an HTML content type.</summary>
		internal const string HtmlWord = "html";
		internal const string XmlWord = "xml";
		internal const string LinkingTempFiles = "Linking the temp files of";
		internal const string ToTheirRecords = "to their records";
		/// <summary>Range of the random pause: from Xr to Yc × 9.</summary>
		internal const string Xr = "1";
		internal const string Yc = "2";
		/// <summary>Scheme put before a proxy host that has none.</summary>
		internal const string HttpScheme = "http://";
	}

	/// <summary>Names of the kinds of resources and files, and single messages.</summary>
	internal static class Qk
	{
		internal const string BackgroundImages = "background images";
		internal const string FlashFiles = "flash files";
		internal const string Fonts = "fonts";
		internal const string Pictures = "pictures";
		internal const string Scripts = "scripts";
		internal const string Writing = "Writing";
		/// <summary>Entry page of the output folder: the start page, or the report in the report modes (6, 8).</summary>
		internal const string IndexFileName = "index.html";
		/// <summary>Ad blocks removed from the pages.</summary>
		internal const string AdSelectors = "ins.adsbygoogle, iframe[src*='googleads'], script[src*='googlesyndication']";
		/// <summary>Answer of a failed login.</summary>
		internal const string Pq = "Login failed.";
		/// <summary>Log of a start address that is no URL.</summary>
		internal const string InvalidStartAddress = "Invalid start address";
		internal const string TextHtml = "text/html";
	}

	/// <summary>Progress messages.</summary>
	internal static class Tw
	{
		internal const string AnalysingDownloaded = "Analysing the downloaded pages";
		internal const string ReadingAnalysed = "Reading the analysed pages";
		internal const string AnalysingNew = "Analysing the new pages";
		/// <summary>{0} start offset, {1} total.</summary>
		internal const string AnalysingFromFormat = "Analysing pages from {0} of {1}";
		/// <summary>{0} started, {1} done, {2} total, {3} address.</summary>
		internal const string AnalysedFormat = "Analysed {1} ({0} started) of {2}: {3}";
		internal const string StyleDownloadFormat = "Downloading style sheets: {0} done of {1}";
		/// <summary>{0} kind, {1} done, {2} total.</summary>
		internal const string KindDownloadFormat = "Downloading {0}: {1} done of {2}";
		internal const string ReadingPagesFormat = "Reading the pages: {0} of {1}";
		internal const string SavingFilesFormat = "Saving the files: {0} of {1}";
		internal const string CopyingCachedFormat = "Copying cached files {0} to {1} of {2}";
		/// <summary>Log line of a check, {0} its code.</summary>
		internal const string Jf = "Check {0} failed";
	}

	/// <summary>Report pages and messages of the output.</summary>
	internal static class ReportTexts
	{
		/// <summary>Report page: {0} title, {1} body.</summary>
		internal const string ReportPage = "<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\">\r\n<title>{0}</title>\r\n</head>\r\n<body>\r\n<h1>{0}</h1>\r\n{1}\r\n</body>\r\n</html>";
		internal const string FailedAddressesTitle = "Failed addresses";
		internal const string DownloadedFilesTitle = "Downloaded files";
		/// <summary>{0} verb, {1} kind, {2} done, {3} total, {4} folder, {5} name.</summary>
		internal const string WriteProgressFormat = "{0} {1} {2}/{3}: {4}/{5}";
		internal const string Writing = "Writing";
		internal const string WritingKindFormat = "Writing the {0} files";
		/// <summary>Hosts of tracking scripts that are not asked: their requests get an empty answer (unless the site is theirs).</summary>
		internal const string GoogleAnalyticsHost = "google-analytics.com";
		internal const string GoogleTagManagerHost = "googletagmanager.com";
		internal const string BaiduStatsHost = "hm.baidu.com";
		internal const string FacebookConnectHost = "connect.facebook.net";
		/// <summary>Content type of the empty answer given for those hosts.</summary>
		internal const string JavaScriptType = "application/javascript";
	}

	/// <summary>Texts of the translation and of the notices.</summary>
	internal static class Ro
	{
		internal const string TranslationFailed = "Translation failed; the file stays as it was.";
		internal const string TranslatedWriteFailed = "The translated file could not be written.";
		internal const string Retry = "Retry";
		/// <summary>Marks around a translated text, so that it is not translated twice.</summary>
		internal const string NoTranslateOpen = "<span translate=\"no\">";
		internal const string NoTranslateClose = "</span>";
		/// <summary>Notice at the end of the report: title and text.</summary>
		internal const string Jl = "Report";
		internal const string Jh = "The report is written.";
		/// <summary>Text that the test page of a working proxy holds.</summary>
		internal const string ProxyTestMark = "<html";
	}

	/// <summary>Texts of the request steps and of the paged link crawler.</summary>
	internal static class So
	{
		/// <summary>Content types that are HTML.</summary>
		internal const string TextHtml = "text/html";
		internal const string XhtmlType = "application/xhtml";
		internal const string TextXml = "text/xml";
		internal const string ApplicationXml = "application/xml";
		internal const string ReadingStyleSheets = "Reading the style sheets";
		/// <summary>Mark of a page that already holds the note of the trial edition (Gfxq); such a page gets none again.</summary>
		internal const string Zz = "data-wdl-note";
		/// <summary>{0} number, {1} total.</summary>
		internal const string NotTranslatedFormat = "Not translated {0}/{1}";
		/// <summary>Attribute that gets the language of a translated page.</summary>
		internal const string LangAttribute = "lang";
		/// <summary>Head of an answer report, {0} the address.</summary>
		internal const string AnswerReportHead = "Address: {0}\r\n";
		/// <summary>Text of an answer that asks to try again.</summary>
		internal const string Ta = "Too Many Requests";
		/// <summary>Words of the note of the trial edition, one picked at random (split on <see cref="Mhd.N"/>).</summary>
		internal const string To = "website downloader,offline browser,site copier,web mirror";
		/// <summary>Folder of the search crawler under E.D5, {0} its search words.</summary>
		internal const string SearchFolderFormat = "search_{0}";
		/// <summary>Redirect in the body of a result link's answer (meta refresh or script), and the address in it.</summary>
		internal const string RedirectPattern = "<meta[^>]*?url=[^>]*>|location\\.(?:replace|href)\\s*[(=][^;<]*";
		internal const string UrlPattern = "https?://[^'\"\\s)<>]+";
		/// <summary>{0} folder, {1} page.</summary>
		internal const string PageFileFormat = "{0}/page_{1}.html";
		/// <summary>Page of the search listing on the site <see cref="ListingSite"/>: {0} search words, {1} offset, {2} size (first page, later pages).</summary>
		internal static string FirstListingPage => ListingSite + "s?wd={0}&pn={1}&rn={2}";
		internal static string NextListingPage => ListingSite + "s?wd={0}&pn={1}&rn={2}";
		/// <summary>Texts of a listing that ends the paging: no results, a check for robots.</summary>
		internal const string NoResultsText = "抱歉没有找到";
		internal const string RobotCheckHost = "wappass.baidu.com";
		/// <summary>Site of the listing (a setting), that the listing pages and the next-page links are relative to.</summary>
		internal static string ListingSite { get; set; } = "https://www.baidu.com/";
		internal const string Iu = "{0} {1}/{2}: {3}";
		internal const string Ub = "{0} {1}/{2}: {3} => {4}";
		internal const string Eh = "{0} links: {1} resolved, {2} not resolved";
		internal const string Yh = "Stopped at page {0}";
		internal const string Jp = "{0} links: {1} resolved, {2} not resolved";
		internal const string LocationHeader = "Location";
		internal const string PageFormat = "Page {0}";
		internal const string Done = "Done";
	}

	/// <summary>Separator of <see cref="So.To"/>.</summary>
	internal static class Mhd
	{
		internal const char N = ',';
	}
}
