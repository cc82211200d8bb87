using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>Shared comparers and options.</summary>
	internal static class Co
	{
		/// <summary>Comparer of addresses and keys that ignores case.</summary>
		internal static StringComparer Sc { get; } = StringComparer.OrdinalIgnoreCase;
		internal static StringSplitOptions Ree => StringSplitOptions.RemoveEmptyEntries;
		internal static RegexOptions IgnoreCaseRegex => RegexOptions.IgnoreCase;
		internal static RegexOptions Sic => RegexOptions.Singleline | RegexOptions.IgnoreCase;
	}

	/// <summary>
	/// Comparers of the addresses of each kind. An address kind whose comparer is <see cref="Co.Sc"/>
	/// ignores case; the default compares exactly.
	/// </summary>
	internal static class Scof
	{
		internal static StringComparer DictSc { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScPage { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScJs { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScCss { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScPic { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScBgImg { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScFont { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScFlash { get; set; } = StringComparer.Ordinal;
		internal static StringComparer ScFile { get; set; } = StringComparer.Ordinal;
	}

	/// <summary>Digits named after the keys of the top row: Q1 W2 E3 R4 T5 Y6 U7 I8 O9 P0.</summary>
	internal static class Ns
	{
		internal const int Q = 1;
		internal const int W = 2;
		internal const int E = 3;
		internal const int R = 4;
		internal const int T = 5;
		internal const int Y = 6;
		internal const int U = 7;
		internal const int I = 8;
		internal const int O = 9;
		internal const int P = 0;
	}

	/// <summary>Cancellation check.</summary>
	internal static class Ucxt
	{
		internal static bool Cc(Cts cts) => cts != null && cts.Cc();
	}

	/// <summary>Query strings of addresses.</summary>
	internal static class Kahf
	{
		/// <summary>True when u has a query string.</summary>
		internal static bool A(string u)
		{
			if (string.IsNullOrEmpty(u))
			{
				return false;
			}
			int i = u.IndexOf('?');
			return i >= 0 && i < u.Length - 1;
		}

		/// <summary>Splits u into the address before '?' (k) and its query (q).</summary>
		internal static bool TrySplitQuery(string u, ref string k, ref string q)
		{
			if (!A(u))
			{
				return false;
			}
			int i = u.IndexOf('?');
			k = u.Substring(0, i);
			q = u.Substring(i + 1);
			int h = q.IndexOf('#');
			if (h >= 0)
			{
				q = q.Substring(0, h);
			}
			return true;
		}
	}

	/// <summary>HTTP status codes: allowed (body read) and failed ones.</summary>
	internal static class StatusCodeRules
	{
		/// <summary>Codes besides 2xx whose body is read (error pages that the mirror keeps).</summary>
		internal static HashSet<int> AllowedCodes { get; set; } = new HashSet<int> { 404 };

		/// <summary>Sets the codes of the task.</summary>
		internal static void Init(SiteSettings md)
		{
			AllowedCodes = new HashSet<int> { 404 };
		}

		/// <summary>True for a failed request: no answer (0), or 4xx/5xx that is not allowed.</summary>
		internal static bool IsFailed(int c) => c <= 0 || (c >= 400 && !AllowedCodes.Contains(c));

		/// <summary>True for an answer whose body is kept: 2xx or an allowed code.</summary>
		internal static bool IsBodyKept(int c) => (c >= 200 && c < 300) || AllowedCodes.Contains(c);

		internal static IEnumerable<int> GetAllowedCodes() => AllowedCodes;
	}

	/// <summary>Names of encodings and attributes.</summary>
	internal static class EncodingAndAttributeNames
	{
		/// <summary>Encoding of texts that name none.</summary>
		internal const string Utf8 = "utf-8";
		internal const string Href = "href";
		internal const string Src = "src";
	}

	/// <summary>Cookies shared by all requests.</summary>
	internal static class SharedCookies
	{
		internal static CookieContainer Container { get; } = new CookieContainer();
	}

	/// <summary>Proxy of the requests.</summary>
	internal static class RequestProxy
	{
		/// <summary>Proxy address ("host:port" or URL); empty: none.</summary>
		internal static string Address { get; set; }
		/// <summary>Request kinds that go through the proxy (empty: all).</summary>
		internal static HashSet<int> RequestKinds { get; set; } = new HashSet<int>();

		internal static IWebProxy GetProxy(int type)
		{
			if (string.IsNullOrWhiteSpace(Address) || (RequestKinds.Count > 0 && !RequestKinds.Contains(type)))
			{
				return null;
			}
			var a = Address.Contains("://") ? Address : "http://" + Address.Trim();
			return Uri.TryCreate(a, UriKind.Absolute, out Uri u) ? new WebProxy(u) : null;
		}
	}

	/// <summary>Last time that bytes arrived (watch of stalled downloads).</summary>
	internal static class ByteArrivalWatch
	{
		private static long _ticks;
		internal static DateTime LastArrival => new DateTime(Interlocked.Read(ref _ticks), DateTimeKind.Utc);

		internal static void Mark(long v)
		{
			Interlocked.Exchange(ref _ticks, DateTime.UtcNow.Ticks);
		}
	}

	/// <summary>Download progress of the requests.</summary>
	internal static class DownloadProgress
	{
		/// <summary>Largest body in bytes; 0: no limit. A larger body ends its request.</summary>
		internal static long MaxBodySize { get; set; }

		internal static void Dpm(Action<D22> rep, int pi, string url, long v, long t, CancellationTokenSource ct)
		{
			if (MaxBodySize > 0 && (v > MaxBodySize || t > MaxBodySize))
			{
				ct?.Cancel();
			}
			rep?.Invoke(new D22 { Text = t > 0 ? string.Format("{0} {1}/{2}", url, v, t) : string.Format("{0} {1}", url, v), Index = pi });
		}

		/// <summary>A request of the slot pi starts.</summary>
		internal static void Dpm(this Action<D22> rep, int pi, string url, CancellationTokenSource ct)
		{
			rep?.Invoke(new D22 { Text = url, Index = pi });
		}

		/// <summary>The request of the slot pi ended.</summary>
		internal static void Dpm(this Action<D22> rep, int pi, CancellationTokenSource ct)
		{
			rep?.Invoke(new D22 { Text = string.Empty, Index = pi });
		}

		internal static void End(Action<D22> rep, int pi, long l, CancellationTokenSource ct)
		{
			rep?.Invoke(new D22 { Text = string.Format("{0} bytes", l), Index = pi });
		}
	}

	/// <summary>The CSS folder of the task.</summary>
	internal static class CssFolder
	{
		/// <summary>Folder of the style sheets; the images' folder when they share it.</summary>
		internal static string Folder { get; set; } = "css";
		internal static string ImageFolder { get; set; } = "images";

		internal static void Init(SiteSettings md)
		{
			Folder = string.IsNullOrWhiteSpace(Folder) ? "css" : Folder.Trim('/', '\\');
		}

		/// <summary>True when style sheets and images share one folder.</summary>
		internal static bool SharesImageFolder() => string.Equals(Folder, ImageFolder, StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>Key of a task id.</summary>
	internal static class Nyar
	{
		internal static string A(string tid)
		{
			if (tid == null)
			{
				return null;
			}
			return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(tid))).ToLowerInvariant();
		}
	}

	/// <summary>Safe names of the output files.</summary>
	internal static class OutputNameSanitizer
	{
		/// <summary>A path or name whose characters that Windows forbids become '_' (the separators stay).</summary>
		internal static string Sanitize(string s)
		{
			if (s == null)
			{
				return null;
			}
			var sb = new StringBuilder(s.Length);
			foreach (var c in s)
			{
				sb.Append(c < 32 || "<>:\"|?*".IndexOf(c) >= 0 ? '_' : c);
			}
			return sb.ToString().TrimEnd(' ', '.');
		}
	}

	/// <summary>Output paths that stay within the length that Windows allows.</summary>
	internal static class LongPathShortener
	{
		/// <summary>Longest full path.</summary>
		internal const int MaxPathLength = 259;

		/// <summary>
		/// Splits the relative file f into folder p ("/dir/") and name n when the name is too long for
		/// the root r: n is cut and marked with a hash of the whole path. False when f fits (the
		/// caller keeps its own parts) or nothing is left of the name.
		/// </summary>
		internal static bool TryShorten(string f, string r, out string p, out string n)
		{
			p = null;
			n = null;
			if (string.IsNullOrWhiteSpace(f))
			{
				return false;
			}
			f = f.Replace('\\', '/').TrimStart('/');
			int i = f.LastIndexOf('/');
			p = i < 0 ? string.Empty : f.Substring(0, i);
			n = f.Substring(i + 1);
			int over = (r ?? "").Length + 1 + f.Length - MaxPathLength;
			if (over <= 0)
			{
				return false;
			}
			p = i < 0 ? "/" : "/" + p + "/";
			int d = n.LastIndexOf('.');
			var ext = d > 0 ? n.Substring(d) : string.Empty;
			var stem = d > 0 ? n.Substring(0, d) : n;
			var h = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(f))).Substring(0, 8).ToLowerInvariant();
			int keep = stem.Length - over - h.Length - 1;
			if (keep < 1)
			{
				return false;
			}
			n = stem.Substring(0, keep) + "_" + h + ext;
			return true;
		}
	}

	/// <summary>
	/// Options that a translation service (an ITranslationService) adds by deriving from this class: the pause
	/// between two requests.
	/// </summary>
	internal class TranslationServiceOptions
	{
		/// <summary>Milliseconds between two requests of the service.</summary>
		internal int DelayMs { get; set; }
	}
}
