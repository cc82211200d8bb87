/*
 * Picks stored pages to crawl, fetches each one, classifies its content and extracts its links.
 * Separately, it pages through search listings and collects and resolves the result links they
 * contain. CrawlBatchPicker filters dym.Dls by the E.G9 mode. In the default mode it refills a
 * private buffer and hands it out in slices of at most 200. CrawlItemFetcher.Gp fetches one item
 * and updates its type fields in place, and it calls ExtractPageLinks for HTML.
 * SearchResultCrawler.Run caches listing pages to files, stores links and next-page URLs in record
 * stores, resolves each link's target without following redirects, and reports totals through the
 * Report callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using HtmlAgilityPack;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class CrawlBatchPicker
	{
		/// <summary>
		/// Caps how many items a refill puts into Buffer, and comes from the constructor argument.
		/// </summary>
		private int			BufferLimit			{ get; }
		private int			BatchSize			{ get; }
		/// <summary>
		/// Carries sorted candidates between calls, and each default-mode call removes what it
		/// returns from the front.
		/// </summary>
		private List<D60>	Buffer			{ get; }

		internal CrawlBatchPicker( int n )
		{
			Buffer	= new List<D60>();
			BufferLimit	= n;
			BatchSize	= 200;
		}

		/// <summary>
		/// Modes 2 and 8 return the whole filtered list and leave Buffer alone. Other modes return
		/// at most BatchSize items per call.
		/// </summary>
		internal List<D60> TakeNextBatch( Dym dym )
		{
			Obe.Msg( dym, ReadingStoredPagesText.Value );

			// Mode 2 keeps items that are not down, have A1 no greater than 1, and have
			// FileCustomType 1 or 4.
			if( E.G9 == 2 )
			{
				return dym.Dls
					.Select( p => p.Value )
					.Where( p =>
					{
						if( p.IsDown )
							return false;

						if( p.A1 > 1 )
							return false;

						if( p.FileCustomType == 1 )
							return true;

						if( p.FileCustomType == 4 )
							return true;

						return false;
					}
					).ToList();
			}
			else if( E.G9 == 8 )
			{
				// Mode 8 keeps every item that is not down with A1 no greater than 1, whatever its
				// FileCustomType.
				return dym.Dls
					.Select( p => p.Value )
					.Where( p =>
					{
						if( p.IsDown )
							return false;

						if( p.A1 > 1 )
							return false;

						return true;
					}
					).ToList();
			}
			else
			{
				// A refill runs only when fewer than 200 items remain. It clears the leftovers
				// first and reselects from dym.Dls.
				if( Buffer.Count < BatchSize )
				{
					// Candidates are sorted by A1 ascending and then by CreateDate, so shallower
					// and older items come first.
					List<D60> _ = dym.Dls
						.Select( p => p.Value )
						.Where( p =>
						{
							if( p.IsDown )
								return false;

							if( p.FileCustomType == 1 )
								return true;

							if( p.FileCustomType == 4 )
								return true;

							return false;
						}
						)
						.OrderBy( p => p.A1 )
						.ThenBy( t => t.CreateDate )
						.ToList();

					// Keeps candidates whose address key appears among the dym.Mps keys, in
					// candidate order. Distinct drops repeats when one candidate matches several
					// Mps entries.
					List<D60> d = _.Join( dym.Mps, p => p.ObjectUrl.ToAddressKey(), p => p.Key, ( p, q ) => p ).Distinct().ToList();

					Buffer.Clear();
					// Falls back to all candidates when none match Mps, and caps either list at
					// BufferLimit. With 500 buffered, calls return 200 and then 200, which leaves
					// 100. The third call sees 100 < 200 and refills before slicing.
					Buffer.AddRange( ( d.Count > 0 ? d : _ ).Take( BufferLimit ) );
				}

				// Takes from the front and removes the same number of items, so an empty Buffer
				// yields an empty list.
				List<D60> r = Buffer.GetRange( 0, Math.Min( BatchSize, Buffer.Count ) );
				Buffer.RemoveRange( 0, r.Count );

				return r;
			}
		}
	}

	internal class CrawlItemFetcher
	{
		/// <summary>
		/// When Mhil.G is false, it returns null without a request unless Dkfch.F lies between
		/// Udp.A and Dmqcd.Jd inclusive.
		/// </summary>
		internal static async Task<RestResponse> Gp(D60 item, Dym dym, Cts cts)
		{
			if( !Mhil.G )
			{
				long pt = Dkfch.F;

				if( Dmqcd.Jd < pt )
					return null;

				if( pt < Udp.A.ToLong() )
					return null;
			}

			string url = item.ObjectUrl.PreferRealAddress(item.ObjectUrlReal);

			var r = await PageFetcher.FetchPage( new QueuedPageRequest {Url = url, B = item }, dym, cts );

			// Only status codes accepted by IsBodyKept set the type fields from the response.
			// Other codes reset FileCustomType to 0 and blank ContentType and FileExtensionName.
			if( StatusCodeRules.IsBodyKept( (int)r.StatusCode ) )
			{
				var ft = r.GetFileType( url, true );

				int n = MediaTypeKind.Av( ft );

				// Kind 1 becomes FileCustomType 1 and has its links extracted. Kind 4 becomes
				// FileCustomType 2 as an octet stream. Any other kind becomes 3.
				if( n == 1 )
				{
					item.ContentType	= Qk.TextHtml;
					item.FileCustomType	= 1;
					// ResUrl must be set before ExtractPageLinks, because that method derives
					// ResUri from it.
					item.ResUrl			= r.ResponseUri?.ToString();

					ExtractPageLinks( ref item, r.Content );
				}
				else if( n == 4 )
				{
					item.ContentType		= Wa.OctetStreamType;
					item.FileCustomType		= 2;
				}
				else
				{
					// HTML or XML content types that MediaTypeKind did not class as kind 1 are
					// stored as Fj.Kl rather than the server's value.
					if( r.ContentType.IsContains( Wa.HtmlWord ) || r.ContentType.IsContains( Wa.XmlWord ) )
						item.ContentType	= Fj.Kl;
					else
						item.ContentType	= r.ContentType;

					item.FileCustomType		= 3;
					item.FileHeaderName		= ft?.FileNameByContentDisposition;
				}

				// An exception while reading Ext leaves an empty extension instead of failing the
				// fetch.
				try
				{
					item.FileExtensionName	= ft?.Ext ?? "";
				}
				catch( Exception )
				{
					item.FileExtensionName	= "";
				}

				// Overwrites the ResUrl set in the HTML branch with the same value, or with
				// ObjectUrl when there is no response URI.
				item.ResUrl					= r.ResponseUri?.ToString() ?? item.ObjectUrl;
			}
			else
			{
				item.FileCustomType			= 0;
				item.ContentType			= "";
				item.FileExtensionName		= "";
			}

			return r;
		}

		/// <summary>
		/// Extracts the page's links and sets their depth. It returns early, leaving PageHyperLinks
		/// untouched, if ToUr gives null, the HTML does not parse, or PageRewriteSwitches.LeavePageUntouched() is true.
		/// </summary>
		internal static void ExtractPageLinks( ref D60 item, string ct )
		{
			if( item.ObjectUrl.ToUr() == null )
				return;

			// The cleaned text, not the raw body, is both parsed and passed on as Html.
			ct					= RawHtmlCleaner.Clean( ct );

			var doc				= ct.AsHtmlDocument();

			if( doc == null )
				return;

			if( PageRewriteSwitches.LeavePageUntouched() )
				return;

			// Resolvers are chosen from the item's LinkFrom and go into Chye as F1 and F2.
			LinkResolverSelector.GetResolvers(item.LinkFrom, out var rs, out var rso );

			item.PageHyperLinks			= Fph.Ghl( false, new Chye
			{
				Doc				= doc,
				Html			= ct,
				Guid			= item.PageGuid,
				Url				= item.ObjectUrl,
				ResUri			= item.ResUrl.Tbu(item.ObjectUrl),
				LinkFrom		= item.LinkFrom,
				F1				= rs,
				F2				= rso

			}.Rd(), true, true, false, new Kvln( false ) );

			if( !item.PageHyperLinks.HasRow() )
				return;

			// Ordinary links go one level deeper than the page, and iframe links keep the page's
			// A1. A page at depth 2 yields depth 3 links and depth 2 iframes.
			int ct1							= item.A1 + 1;

			foreach( var p in item.PageHyperLinks )
			{
				p.A1 = p.IsIframe ? item.A1 : ct1;
			}

			ApplyLinkElementRule( item, doc );
		}

		/// <summary>
		/// Skips pages deeper than 3. It collects PageHyperLinkToUrl for each extracted link whose
		/// href equals an element from Ngaof.B, then passes the list, even if empty, to Ngaof.C.
		/// </summary>
		private static void ApplyLinkElementRule(D60 item, HtmlDocument doc)
		{
			if (item.A1 > 3)
				return;

			var dts = Ngaof.B(ref doc, item.ObjectUrl.ToUri());

			if (dts.HasRow())
			{
				var dt = item.PageHyperLinks.ToDict(p => p.PageHyperLink, p => p, true);
				var d6s = new List<string>();

				foreach (var a in dts)
				{
					// The raw href attribute value is looked up against the PageHyperLink keys.
					var h = a.Attributes[LinkHrefAttribute.Value]?.Value;

					if (h.HasValue() && dt.TryGetValue(h, out var d6))
					{
						d6s.Add(d6.PageHyperLinkToUrl);
					}
				}

				Ngaof.C(d6s);
			}
		}
	}

	/// <summary>
	/// G returns 0 and V returns 1 on every call.
	/// </summary>
	internal class Pckv
	{
		internal static int G()
		{
			return 0;
		}

		internal static int V()
		{
			return 1;
		}
	}

	internal class SearchResultCrawler
	{
		private Action<MessageBoxText>		Report			{ get; }
		private CrawlerRecordStore<Iqm>		ResultLinks			{ get; }
		private CrawlerRecordStore<Ilm>		NextPageUrls		{ get; }
		private SearchSettings				Search			{ get; }
		private	HttpRequestParam NoRedirectParam		{ get; }
		private	Regex			TargetRegex			{ get; }
		private	Regex			TargetUrlRegex		{ get; }
		private	string			Path		{ get; }
		private Random			Rd			{ get; }


		/// <summary>
		/// Assigns Ind.B from the query, then creates the work folder under E.D5 where listing
		/// pages are cached.
		/// </summary>
		internal SearchResultCrawler( SearchSettings pm, Action<MessageBoxText> rp )
		{
			Ind.B			= string.Format( So.SearchFolderFormat, pm.Query );
			Path			= string.Format( SiteWorkFolderFormat.Value, E.D5, Ind.B );
			Path.CreateDir();

			ResultLinks				= new CrawlerRecordStore<Iqm>();
			NextPageUrls			= new CrawlerRecordStore<Ilm>();
			Report				= rp;
			Search				= pm;
			// Redirects are not followed, so the target can be read from the So.LocationHeader header.
			NoRedirectParam				= new HttpRequestParam { AllowAutoRedirect = false, DownloadTimeout = 10000 };
			TargetRegex				= new Regex(So.RedirectPattern, Co.Sic);
			TargetUrlRegex			= new Regex(So.UrlPattern, Co.Sic);

			Rd				= new Random();
		}


		/// <summary>
		/// A page whose cache file exists is not requested. The URL otherwise comes from the
		/// previous page's next link, a stored next-page URL, or the listing format with offset (pn
		/// - 1) * size, so page 3 with size 10 starts at 20.
		/// </summary>
		internal void Run( int size )
		{
			string	cu		= string.Empty;
			int pn			= 0;

			bool b			= false;
			string xml		= string.Empty;

			List<string> links	= null;

			while ( pn < Search.LastPage )
			{
				pn++;

				string file	= string.Format( So.PageFileFormat, Path, pn );

				if ( !File.Exists( file ) )
				{
					// cu is rebuilt only when empty. After a fetched page it already holds that
					// page's next link.
					if( cu.IsWhiteSpace() )
					{
						if( pn == 1 )
						{
							cu	= string.Format( So.FirstListingPage, Search.Query, 0, size );
						}
						else
						{
							// Uses the next-page URL with the highest _id recorded for this page
							// number.
							var p2			= NextPageUrls.GetList().Where( p => p.A == pn ).OrderByDescending( p => p._id ).FirstOrDefault();

							if( p2 != null )
							{
								cu			= p2.B;
							}
							else
							{
								cu			= string.Format( So.NextListingPage, Search.Query, ( pn - 1 ) * size, size );
							}
						}
					}

					// A failed fetch or a page limit from D stops paging without marking an error.
					if ( !D( cu, pn, out var s ) )
						break;

					// A response containing So.NoResultsText or So.RobotCheckHost ends paging and is reported as the
					// error body.
					if( s.IsContains( So.NoResultsText ) || s.IsContains( So.RobotCheckHost ) )
					{
						xml				= s;
						b				= true;
						break;
					}

					// Fills links and returns page-number and URL pairs. The pair for pn + 1
					// becomes the next page.
					var at				= s.ReadListingPage( ref links, pn, Msg );

					ResultLinks.Add( links.Select( p => new Iqm {
						C				= pn,
						A				= p

					} ).ToList() );

					string	np			= string.Empty;
					string	target		= at.FirstOrDefault(p => p.Key == pn + 1)?.Value;

					if( !target.IsWhiteSpace() )
					{
						np				= new Uri(So.ListingSite).RelativePathToUrl(target);
						NextPageUrls.Add(new Ilm { A = pn + 1, B = np });
					}

					// Only pages that yielded links are cached, so an empty page is fetched again
					// on a later run.
					if ( links.Count > 0 )
					{
						File.WriteAllText( file, s, Encoding.UTF8 );
					}

					// A missing next link ends paging even before LastPage.
					if( np.IsWhiteSpace() )
					{
						break;
					}

					cu				= np;

				}
			}

			// Resolves, in page order, only the results whose target B is still blank. Each
			// failure marks the run as errored and keeps the last failing body in xml.
			var qs					= ResultLinks.GetList().Where( p => p.B.IsWhiteSpace() ).OrderBy( p => p.C ).ToList();

			if( qs.Count > 0 )
			{
				for( int i = 0; i < qs.Count; i++ )
				{
					var s			= qs[i];
					var msg			= new Key();

					var k			= ResolveRedirect( s.A, ref msg );

					if( k == null )
					{
						Msg (string.Format( So.Iu, s.C, i+1, qs.Count, s.A ) );

						xml			= msg.Value;
						b			= true;
					}
					else
					{
						// Stores the URL-decoded target and writes it back, so a later run skips
						// this result.
						s.B			= System.Web.HttpUtility.UrlDecode( k );

						Msg( string.Format( So.Ub, s.C, i + 1, qs.Count, s.A, s.B ) );

						ResultLinks.Update(s);
					}
				}
			}

			// The report counts resolved targets once per distinct B and unresolved ones once per
			// distinct A, for pages up to LastPage.
			var oos					= ResultLinks.GetList().Where( p => p.C <= Search.LastPage ).OrderBy( p => p.C ).ToList();

			// An errored run lists the resolved targets when results exist, or else shows the
			// failing body from xml. Both cases report pn, the last page number reached.
			if ( b )
			{
				if ( oos.Count > 0 )
				{
					var oo			= oos.Where( p => !p.B.IsWhiteSpace() ).Select( p => p.B ).Distinct().ToList();
					var ns			= oos.Where( p => p.B.IsWhiteSpace() ).Select( p => p.A ).Distinct().ToList();

					Obe.Msg( Report, new MessageBoxText { Title = string.Format( So.Eh, oo.Count + ns.Count, oo.Count, ns.Count ), Message = string.Join( Bysc.Lt, oo ), Error = string.Format( So.Yh, pn ) } );
				}
				else
				{
					Obe.Msg( Report, new MessageBoxText { Title = SiteMapMessageTitle.Value, Message = xml, Error = string.Format( So.Yh, pn ) } );
				}
			}
			else
			{
				var oo			= oos.Where( p => !p.B.IsWhiteSpace() ).Select( p => p.B ).Distinct().ToList();
				var ns			= oos.Where( p => p.B.IsWhiteSpace() ).Select( p => p.A ).Distinct().ToList();

				Obe.Msg( Report, new MessageBoxText { Title = string.Format( So.Jp, oo.Count + ns.Count, oo.Count, ns.Count ), Message = string.Join( Bysc.Lt, oo ) } );
			}
		}


		/// <summary>
		/// Makes at most two attempts, with ts at 0 and 1, and each failing step recurses with ts +
		/// 1 until a third call returns null. msg keeps the latest body, or the exception text when
		/// no body was seen.
		/// </summary>
		private string ResolveRedirect( string u, ref Key msg, int ts = 0 )
		{
			if( ts > 1 )
				return null;

			try
			{
				var r		= HttpRequestHelper.GetDataAsync( u, NoRedirectParam ).Result;

				if( r == null )
					return ResolveRedirect( u, ref msg, ts + 1 );
						
				msg.Value	= r.Content;

				// The So.LocationHeader header wins when more than one header is present. Otherwise the target
				// is the first Reg match narrowed by Reg2, and it must parse as a URI.
				if( r.Headers != null && r.Headers.Count > 1 && r.Headers.TryGetValue( So.LocationHeader, out string rs ) )
					return rs;

				if( r.Content.IsWhiteSpace() )
					return ResolveRedirect( u, ref msg, ts + 1 );

				// Only the first TargetRegex match is narrowed by TargetUrlRegex.
				MatchCollection lhs		= TargetRegex.Matches( r.Content );

				if( lhs.Count == 0 || lhs[0].Value.IsWhiteSpace() )
				{
					msg.Value			= r.Content;
					return ResolveRedirect( u, ref msg, ts + 1 );
				}

				string l    			= lhs[ 0 ].Value;
				Match mch   			= TargetUrlRegex.Match( l );

				if( !mch.Success )
					return ResolveRedirect( u, ref msg, ts + 1 );

				if( mch.Value.ToUri() == null )
					return ResolveRedirect( u, ref msg, ts + 1 );

				return mch.Value;
			}
			catch( Exception exp )
			{
				if( msg.Value.IsWhiteSpace() )
				{
					msg.Value = exp.ToString();
				}

				return ResolveRedirect( u, ref msg, ts + 1 );
			}
		}


		/// <summary>
		/// When Rgvb.Rf holds and Cow.Tf is longer than Ns.W, pages up to LastPage are allowed.
		/// Otherwise only pages 1 and 2 are fetched.
		/// </summary>
		private bool D( string url, int pn, out string c )
		{
			c = null;

			if( Rgvb.Rf && Cow.Tf?.Length > Ns.W )
			{
				if( pn > Search.LastPage )
					return false;
			}
			else
			{
				if( pn > 2 )
					return false;
			}

			Msg( string.Format( So.PageFormat, pn ) );

			return TryGetContent( url, out c );
		}


		/// <summary>
		/// A null, unsuccessful, non-OK or blank response fails at once, and only an exception
		/// earns one retry.
		/// </summary>
		private bool TryGetContent( string u, out string c, int ts = 0 )
		{
			try
			{
				var r		= HttpRequestHelper.GetDataAsync( u ).Result;

				if( r == null || !r.IsSuccessful || r.StatusCode != System.Net.HttpStatusCode.OK || r.Content.IsWhiteSpace() )
				{
					c		= null;
					return false;
				}

				c			= r.Content;
				return true;
			}
			catch( Exception )
			{
				if( ts > 0 )
				{
					c		= null;
					return false;
				}

				return TryGetContent( u, out c, ts + 1 );
			}
		}


		/// <summary>
		/// Each progress message is sent under the So.Done title.
		/// </summary>
		private void Msg( string msg )
		{
			Obe.Msg( Report, new MessageBoxText { Title = So.Done, Message = msg } );
		}
	}
}
