/*
 * Record shapes for pages, style sheets, scripts, pictures, fonts, flash and other files, and for
 * the links found to them. The object classes derive from DownloadObjectRecord, so they share its
 * stored fields, its LiteDB key and its lazily numbered FileAutoId, and each adds only the Guids
 * and fields of its kind. The link classes hold one reference from a page: the page's Guid and
 * URL, the href and the resolved URL. Several also keep the live HtmlAgilityPack attribute or
 * node, marked BsonIgnore so it exists only in memory. D33 stands outside that hierarchy.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using LiteDB;
using Tool.Handler;

namespace Tool.Models
{
	/// <summary>
	/// A page of the site.
	/// </summary>
	internal class D6 : DownloadObjectRecord
	{
		public int A1 { get; set; }
		/// <summary>
		/// Stays Guid.Empty until some code assigns it, so a lookup by an unset Guid matches every
		/// other unset record.
		/// </summary>
		public Guid Guid { get; set; }
	}

	/// <summary>
	/// A style sheet.
	/// </summary>
	internal class D9 : DownloadObjectRecord
	{
		public Guid Guid { get; set; }
		public Guid LinkUrlGuid { get; set; }
		public string AsValue { get; set; }
		public string Rel { get; set; }
	}

	/// <summary>
	/// A script.
	/// </summary>
	internal class D11 : DownloadObjectRecord
	{
		/// <summary>
		/// A script record reaches its page only through PageGuid; it holds no reference to the
		/// page object.
		/// </summary>
		public Guid PageGuid { get; set; }
		public Guid ScriptUrlGuid { get; set; }
		public string FromJsUrl { get; set; }
		public string FromJsUrlPathName { get; set; }
		public bool IcJp { get; set; }
	}

	/// <summary>
	/// A background picture.
	/// </summary>
	internal class D13 : DownloadObjectRecord
	{
		/// <summary>
		/// Background pictures, flash and fonts each add only one Guid to the shared fields.
		/// </summary>
		public Guid BgImgUrlGuid { get; set; }
	}

	/// <summary>
	/// A flash object.
	/// </summary>
	internal class D15 : DownloadObjectRecord
	{
		public Guid FlashUrlGuid { get; set; }
	}

	/// <summary>
	/// A picture.
	/// </summary>
	internal class D17 : DownloadObjectRecord
	{
		/// <summary>
		/// Pictures carry an A1 int, as pages (D6), files (D20) and queued pages (D60) do; the
		/// other object records have none.
		/// </summary>
		public int A1 { get; set; }
		public Guid PictureUrlGuid { get; set; }
	}

	/// <summary>
	/// A font.
	/// </summary>
	internal class D19 : DownloadObjectRecord
	{
		public Guid FontUrlGuid { get; set; }
	}

	/// <summary>
	/// Any other file.
	/// </summary>
	internal class D20 : DownloadObjectRecord
	{
		public int A1 { get; set; }
		public Guid FileUrlGuid { get; set; }
	}

	/// <summary>
	/// A page queued for download, with the links found on it.
	/// </summary>
	internal class D60 : DownloadObjectRecord
	{
		/// <summary>
		/// ObjectUrlReal is a separate string beside the inherited ObjectUrl, and nothing here
		/// keeps the two in step, so code that changes one must set the other itself.
		/// </summary>
		public int A1 { get; set; }
		public Guid PageGuid { get; set; }
		public string ObjectUrlReal { get; set; }
		public bool IsIframe { get; set; }
		/// <summary>
		/// A DateTime that was never set reads as DateTime.MinValue, and LiteDB stores that value
		/// as it is.
		/// </summary>
		public DateTime CreateDate { get; set; }
		/// <summary>
		/// When LiteDB writes a D60, this list goes into the same document as an embedded array, so
		/// the links come back with the page. The list is null until assigned, so readers must
		/// allow for a missing list.
		/// </summary>
		public List<D7> PageHyperLinks { get; set; }
	}

	/// <summary>
	/// A hyperlink found on a page.
	/// </summary>
	internal class D7
	{
		public int A1 { get; set; }
		public int LinkFrom { get; set; }
		public Guid PageGuid { get; set; }
		public Guid PageHyperLinkGuid { get; set; }
		public string PageUrl { get; set; }
		public string PageHyperLink { get; set; }
		/// <summary>
		/// PageHyperLink, PageHyperLinkDeal, PageHyperLinkToUrl and PageHyperLinkToUrlReal are four
		/// independent strings; none is derived from another here, so whoever builds the link sets
		/// each one.
		/// </summary>
		public string PageHyperLinkDeal { get; set; }
		public string PageHyperLinkToUrl { get; set; }
		public string PageHyperLinkToUrlReal { get; set; }
		public string Pp { get; set; }
		public bool IsIframe { get; set; }
		public DateTime CreateDate { get; set; }
		/// <summary>
		/// BsonIgnore keeps the live HtmlAgilityPack attribute out of the stored document, also
		/// when a D7 is embedded in a D60. A record read back from the database has it null.
		/// </summary>
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
	}

	/// <summary>
	/// The hyperlinks of several pages to one target.
	/// </summary>
	internal class D7A
	{
		public int Md { get; set; }
		public int LinkFrom { get; set; }
		public string PageUrl { get; set; }
		public string PageHyperLinkToUrl { get; set; }
		/// <summary>
		/// Unlike D7, the real target is a list here, so one D7A can gather the several resolved
		/// forms that lead to the same PageHyperLinkToUrl.
		/// </summary>
		public List<string> PageHyperLinkToUrlReal { get; set; }
		public string Pp { get; set; }
		public bool IsIframe { get; set; }
	}

	/// <summary>
	/// A stored hyperlink of a page.
	/// </summary>
	internal class D60A
	{
		/// <summary>
		/// Plain data with no LiteDB key of its own; it ties a link to its page only through
		/// PageGuid.
		/// </summary>
		public Guid PageGuid { get; set; }
		public string HyperLink { get; set; }
		public string ToUrl { get; set; }
		public string Pp { get; set; }
	}

	/// <summary>
	/// A style link of a page.
	/// </summary>
	internal class D8 : IStorableRecord
	{
		/// <summary>
		/// D8 does not derive from DownloadObjectRecord, so it declares its own LiteDB key; LiteDB
		/// fills in an int key left at 0 when the record is inserted.
		/// </summary>
		[BsonId]
		public int _id { get; set; }
		public int LinkFrom { get; set; }
		public Guid LinkGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string LinkHref { get; set; }
		public string LinkUrl { get; set; }
		public string AsValue { get; set; }
		public string Rel { get; set; }
		public string Ec { get; set; }
		public string Pp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsPreFile { get; set; }
		public bool AcceptDiff { get; set; }
		/// <summary>
		/// Both the attribute and its node are memory-only; neither survives a round trip through
		/// the database.
		/// </summary>
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
		[BsonIgnore]
		public HtmlNode HtmlNode { get; set; }
	}

	/// <summary>
	/// A script link of a page.
	/// </summary>
	internal class D10 : IStorableRecord
	{
		[BsonId]
		public int _id { get; set; }
		public int LinkFrom { get; set; }
		/// <summary>
		/// Among the link records, only D10 carries a Depth; it defaults to 0.
		/// </summary>
		public int Depth { get; set; }
		public Guid ScriptGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string ScriptHref { get; set; }
		public string ScriptUrl { get; set; }
		public string FromJsUrl { get; set; }
		public string Ec { get; set; }
		public string Pp { get; set; }
		public bool IsDownload { get; set; }
		public bool AcceptDiff { get; set; }
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
		[BsonIgnore]
		public HtmlNode HtmlNode { get; set; }
	}

	/// <summary>
	/// A background picture link.
	/// </summary>
	internal class D12 : IStorableRecord
	{
		/// <summary>
		/// Unlike D8 and D10, D12 declares no key property and keeps no HTML attribute or node,
		/// although it is marked IStorableRecord.
		/// </summary>
		public int LinkFrom { get; set; }
		public Guid BgImgGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string BgImgHref { get; set; }
		public string BgImgUrl { get; set; }
		public string Pp { get; set; }
	}

	/// <summary>
	/// A flash link.
	/// </summary>
	internal class D14
	{
		/// <summary>
		/// Flash links carry no LinkFrom, unlike the picture, font, file and background picture
		/// link records.
		/// </summary>
		public Guid FlashGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string FlashHref { get; set; }
		public string FlashUrl { get; set; }
		public string Pp { get; set; }
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
	}

	/// <summary>
	/// A picture link.
	/// </summary>
	internal class D16
	{
		public int LinkFrom { get; set; }
		public Guid PictureGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string PictureHref { get; set; }
		public string PictureHrefBase { get; set; }
		public string PictureUrl { get; set; }
		public string Pp { get; set; }
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
	}

	/// <summary>
	/// A font link.
	/// </summary>
	internal class D18
	{
		public int LinkFrom { get; set; }
		public Guid FontGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string FontHref { get; set; }
		public string FontUrl { get; set; }
		public string Pp { get; set; }
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
	}

	/// <summary>
	/// A file link.
	/// </summary>
	internal class D20A : IStorableRecord
	{
		public int LinkFrom { get; set; }
		public Guid FileGuid { get; set; }
		public Guid PageGuid { get; set; }
		public string PageUrl { get; set; }
		public string FileHref { get; set; }
		public string FileUrl { get; set; }
		public string Pp { get; set; }
		[BsonIgnore]
		public HtmlAttribute HtmlAttribute { get; set; }
	}

	/// <summary>
	/// A link found in a script.
	/// </summary>
	internal class Jdlm
	{
		/// <summary>
		/// A link found in a script keeps the Guid and URL of both the page and the script, so it
		/// can be traced back through either one.
		/// </summary>
		public Guid PageGuid { get; set; }
		public Guid ScriptGuid { get; set; }
		public string PageUrl { get; set; }
		public string ScriptUrl { get; set; }
		public string FromJsUrl { get; set; }
		public string Link { get; set; }
		public string ToUrl { get; set; }
		public string Pp { get; set; }
	}

	/// <summary>
	/// A handled page.
	/// </summary>
	internal class D21
	{
		/// <summary>
		/// D21 marks a handled page by PageGuid alone and keeps its own LiteDB key.
		/// </summary>
		[BsonId]
		public int _id { get; set; }
		public Guid PageGuid { get; set; }
		public string Pp { get; set; }
	}

	/// <summary>
	/// A stored response of a page.
	/// </summary>
	internal class D33
	{
		/// <summary>
		/// Its names for the temp path and the status code are TempPathName and StatusCode, not
		/// IOb's TempFilePath and HttpStatusCode, so copying between a D33 and an IOb has to map
		/// those two by hand.
		/// </summary>
		public string Url { get; set; }
		public string ResUrl { get; set; }
		public string ContentType { get; set; }
		public string FileExtensionName { get; set; }
		public string FileHeaderName { get; set; }
		public string TempFileName { get; set; }
		public string TempPathName { get; set; }
		public string Ec { get; set; }
		public int FileCustomType { get; set; }
		public int LinkFrom { get; set; }
		public int StatusCode { get; set; }
	}
}
