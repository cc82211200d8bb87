/*
 * Plain data holders filled while a site is collected. D1 gathers per-kind lists of found items
 * and a SavedObjectLookup of dictionaries keyed by address or link. PageLinkSet holds the links of
 * one page, and Eset and Owq describe recorded responses and the files they are saved to.
 * SiteRewriteRules groups Owq entries, redirect lists and rewrite rules. None of the types has
 * behavior: list properties start empty, while dictionaries and some nested lists start null and
 * must be assigned before use.
 */
using System.Collections.Generic;
using LiteDB;
using Tool.Handler;

namespace Tool.Models
{
	/// <summary>
	/// The objects and links found on pages, by kind.
	/// </summary>
	internal class D1
	{
		/// <summary>
		/// Every list is created at construction, so collectors can call Add at once and an
		/// unvisited kind reads as an empty list, never null.
		/// </summary>
		internal List<D8> A1 { get; set; } = new List<D8>();
		internal List<D10> A2 { get; set; } = new List<D10>();
		internal List<D12> A3 { get; set; } = new List<D12>();
		internal List<D16> A4 { get; set; } = new List<D16>();
		internal List<D18> A5 { get; set; } = new List<D18>();
		internal List<D14> A6 { get; set; } = new List<D14>();
		internal List<D7> A7 { get; set; } = new List<D7>();
		internal List<D6> A8 { get; set; } = new List<D6>();
		internal List<D9> A9 { get; set; } = new List<D9>();
		internal List<D11> A10 { get; set; } = new List<D11>();
		internal List<D17> A11 { get; set; } = new List<D17>();
		internal List<D13> A12 { get; set; } = new List<D13>();
		internal List<D19> A13 { get; set; } = new List<D19>();
		internal List<D15> A14 { get; set; } = new List<D15>();
		internal List<D20> A15 { get; set; } = new List<D20>();
		internal List<D20A> A16 { get; set; } = new List<D20A>();
		internal List<Djs> Djs { get; set; } = new List<Djs>();
		internal List<Djs> Dpic { get; set; } = new List<Djs>();
		internal List<Djs> Dfile { get; set; } = new List<Djs>();
		internal List<Djs> Dcss { get; set; } = new List<Djs>();
		internal List<Djs> Dpage { get; set; } = new List<Djs>();
		/// <summary>
		/// Dict has no initializer and stays null until a SavedObjectLookup is assigned, so readers
		/// must set it before looking anything up.
		/// </summary>
		internal SavedObjectLookup Dict { get; set; }
	}

	/// <summary>
	/// The saved objects by address and the saved paths by link, for rewriting the pages.
	/// </summary>
	internal class SavedObjectLookup
	{
		/// <summary>
		/// None of these dictionaries is created here; each is null until assigned, and every key
		/// is a string.
		/// </summary>
		internal Dictionary<string, D6> A8ObjectUrl { get; set; }
		internal Dictionary<string, D9> A9ObjectUrl { get; set; }
		internal Dictionary<string, D11> A10ObjectUrl { get; set; }
		internal Dictionary<string, D17> A11ObjectUrl { get; set; }
		internal Dictionary<string, D13> A12ObjectUrl { get; set; }
		internal Dictionary<string, D19> A13ObjectUrl { get; set; }
		internal Dictionary<string, D15> A14ObjectUrl { get; set; }
		internal Dictionary<string, D20> A15ObjectUrl { get; set; }
		internal Dictionary<string, Djs> DjsLink { get; set; }
		internal Dictionary<string, Djs> DpicLink { get; set; }
		internal Dictionary<string, Djs> DfileLink { get; set; }
		internal Dictionary<string, Djs> DcssLink { get; set; }
		internal Dictionary<string, Djs> DpageLink { get; set; }
		/// <summary>
		/// Rw maps one string to another, unlike the other members, which map to saved objects.
		/// </summary>
		internal Dictionary<string, string> Rw { get; set; }
	}

	/// <summary>
	/// The links of one page to rewrite, by kind.
	/// </summary>
	internal class PageLinkSet
	{
		/// <summary>
		/// Page and Page2, and Picture and Picture2, share an element type but are kept as separate
		/// lists.
		/// </summary>
		internal List<D7> Page { get; set; } = new List<D7>();
		internal List<D7> Page2 { get; set; } = new List<D7>();
		internal List<D8> Link { get; set; } = new List<D8>();
		internal List<D10> Script { get; set; } = new List<D10>();
		internal List<D16> Picture { get; set; } = new List<D16>();
		internal List<D16> Picture2 { get; set; } = new List<D16>();
		internal List<D20A> File { get; set; } = new List<D20A>();
	}

	/// <summary>
	/// A response recorded by the browser of a site.
	/// </summary>
	internal class Eset
	{
		/// <summary>
		/// BsonId makes _id the LiteDB document key, so two Eset records with the same _id map to
		/// the same document.
		/// </summary>
		[BsonId]
		public int _id { get; set; }
		public string Url { get; set; }
		public string UrlDc { get; set; }
		public string FromUrl { get; set; }
		public string ResponseUrl { get; set; }
		public string AbsolutePath { get; set; }
		public string ContentType { get; set; }
		public string FileMd5Len { get; set; }
		public int StatusCode { get; set; }
		public int FileType { get; set; }
		public int FileTypeReq { get; set; }
		public int Method { get; set; }
		public bool IsStaticFile { get; set; }
		public bool IsFound { get; set; }
	}

	/// <summary>
	/// A recorded address and the file it is saved to.
	/// </summary>
	internal class Owq
	{
		public string AbsolutePath { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public string Ext { get; set; }
		/// <summary>
		/// Mathod is spelled as it stands; renaming it changes the property name any serializer
		/// sees.
		/// </summary>
		public int Mathod { get; set; }
		public bool IsPhp { get; set; }
		public string RwA { get; set; }
		public string RwB { get; set; }
		/// <summary>
		/// Rs and UrlRedirect have no initializer, so they are null until filled.
		/// </summary>
		public List<RecordedResponse> Rs { get; set; }
		public List<RedirectEntry> UrlRedirect { get; set; }
	}

	/// <summary>
	/// Responses grouped by query and payload.
	/// </summary>
	internal class QueryPayloadGroup : IQueryPayload
	{
		/// <summary>
		/// Shares IQueryPayload with RecordedResponse, so code written against that interface can
		/// read both types.
		/// </summary>
		public string QueryPayloadMd5 { get; set; }
		public string Query { get; set; }
		public string Payload { get; set; }
		public string Location { get; set; }
		public int StatusCode { get; set; }
	}

	/// <summary>
	/// The rewrite rules of a site.
	/// </summary>
	internal class SiteRewriteRules
	{
		/// <summary>
		/// Ds is keyed by string, so adding a second entry under an existing key through Add
		/// throws.
		/// </summary>
		internal Dictionary<string, Owq> Ds { get; set; } = new Dictionary<string, Owq>();
		/// <summary>
		/// Hpl holds a list of redirect lists rather than one flat list, so each inner list keeps
		/// its own entries together.
		/// </summary>
		internal List<List<RedirectEntry>> Hpl { get; set; } = new List<List<RedirectEntry>>();
		internal List<RewriteRule> Rw { get; set; } = new List<RewriteRule>();
	}
}
