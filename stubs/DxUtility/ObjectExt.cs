// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DxUtility.Strings;

namespace DxUtility
{
	/// <summary>
	/// Extension methods on strings, objects and paths. The int[] table readers decode nothing.
	/// </summary>
	public static partial class ObjectExt
	{
		#region - hidden tables -
		/// <summary>Reads a hidden string from a table: this stand-in decodes nothing.</summary>
		public static string T(this int[] table, int a, int b) => string.Empty;

		/// <summary>Reads a hidden number from a table: this stand-in decodes nothing.</summary>
		public static long T(this int[] table, int a, int b, bool c) => 0L;

		/// <summary>Reads a hidden number from three read strings: this stand-in decodes nothing.</summary>
		public static long T(this string a, string b, string c) => 0L;

		/// <summary>Reads a hidden table from a table: this stand-in decodes nothing.</summary>
		public static int[] Tx(this int[] table, int a, int b) => Array.Empty<int>();
		#endregion

		#region - strings -
		/// <summary>True when s holds a non-blank character.</summary>
		public static bool HasValue(this string s) => !string.IsNullOrWhiteSpace(s);

		/// <summary>True when s is null, empty or blank.</summary>
		public static bool IsWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

		/// <summary>Equality ignoring case; two nulls are equal.</summary>
		public static bool IsEquals(this string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

		/// <summary>Negation of IsEquals.</summary>
		public static bool NotEquals(this string a, string b) => !a.IsEquals(b);

		/// <summary>Contains ignoring case; false when either side is null.</summary>
		public static bool IsContains(this string s, string value) =>
			s != null && value != null && s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;

		/// <summary>StartsWith ignoring case; false when either side is null.</summary>
		public static bool IsStartsWith(this string s, string value) =>
			s != null && value != null && s.StartsWith(value, StringComparison.OrdinalIgnoreCase);

		/// <summary>EndsWith ignoring case; false when either side is null.</summary>
		public static bool IsEndsWith(this string s, string value) =>
			s != null && value != null && s.EndsWith(value, StringComparison.OrdinalIgnoreCase);

		/// <summary>Matches s against a pattern where * is any run and ? one character, ignoring case.</summary>
		public static bool IsMatchWildcard(this string s, string pattern)
		{
			if (s == null || pattern == null) return false;
			var rx = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
			return Regex.IsMatch(s, rx, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		/// <summary>Substring clamped to the string, so a short or null string never throws.</summary>
		public static string SubStr(this string s, int start, int length)
		{
			if (s == null) return null;
			if (start < 0) start = 0;
			if (start >= s.Length || length <= 0) return string.Empty;
			return s.Substring(start, Math.Min(length, s.Length - start));
		}

		/// <summary>Consecutive pieces of n characters each (the last may be shorter); null gives none.</summary>
		public static List<string> SplitN(this string s, int n)
		{
			var list = new List<string>();
			if (s == null) return list;
			n = Math.Max(1, n);
			for (int i = 0; i < s.Length; i += n) list.Add(s.Substring(i, Math.Min(n, s.Length - i)));
			return list;
		}

		/// <summary>Replaces every key by its value; text already put in is not matched again.</summary>
		public static string ReplaceNew(this string s, bool ignoreCase, params KeyValuePair<string, string>[] kvs)
		{
			if (s == null) return null;
			var rb = new ReplaceBiz(s, ignoreCase);
			rb.Replace(kvs);
			return rb.GetResult();
		}

		/// <summary>Lower-case hex MD5 of the UTF-8 bytes; null counts as empty.</summary>
		public static string ToMd5(this string s) =>
			Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s ?? string.Empty)));

		/// <summary>MD5 bytes of the UTF-8 text; null counts as empty.</summary>
		public static byte[] ToMd(this string s) => MD5.HashData(Encoding.UTF8.GetBytes(s ?? string.Empty));

		/// <summary>Lower-case hex MD5 of a file's bytes, or null when the file does not exist.</summary>
		public static string ToFileMd5(this string path)
		{
			if (!File.Exists(path)) return null;
			using var fs = File.OpenRead(path);
			return Convert.ToHexStringLower(MD5.HashData(fs));
		}

		/// <summary>Number held by o, or 0 when it holds none.</summary>
		public static long ToLong(this object o)
		{
			switch (o)
			{
				case null: return 0L;
				case long l: return l;
				case string s: return long.TryParse(s.Trim(), out var v) ? v : 0L;
				case IConvertible c:
					try { return Convert.ToInt64(c); }
					catch (Exception) { return 0L; }
				default: return 0L;
			}
		}

		/// <summary>Items joined with the separator; null gives an empty string.</summary>
		public static string ToStr<T>(this IEnumerable<T> items, string separator) =>
			items == null ? string.Empty : string.Join(separator, items);

		/// <summary>s without leading slashes.</summary>
		public static string TrimStartSlash(this string s) => s?.TrimStart('/', '\\');

		/// <summary>s without trailing slashes.</summary>
		public static string TrimEndSlash(this string s) => s?.TrimEnd('/', '\\');

		/// <summary>Absolute URI for s, or null when s is not one.</summary>
		public static Uri ToUri(this string s) =>
			Uri.TryCreate(s?.Trim(), UriKind.Absolute, out var u) ? u : null;

		/// <summary>True when s is an absolute http or https URL; url is then s without surrounding blanks.</summary>
		public static bool IsUrl(this string s, out string url)
		{
			url = s?.Trim();
			if (Uri.TryCreate(url, UriKind.Absolute, out var u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps)) return true;
			url = null;
			return false;
		}

		/// <summary>Absolute URL of path taken relative to the base URI.</summary>
		public static string RelativePathToUrl(this Uri baseUri, string path) =>
			Uri.TryCreate(baseUri, path, out var u) ? u.ToString() : null;

		private static readonly ConditionalWeakTable<CancellationTokenSource, object> Ids = new ConditionalWeakTable<CancellationTokenSource, object>();
		private static int _lastId;

		/// <summary>Number that stands for this source: the same source always gets the same number, each new one the next.</summary>
		public static int Get(this CancellationTokenSource cts) =>
			(int)Ids.GetValue(cts, _ => Interlocked.Increment(ref _lastId));

		/// <summary>True once the source has been cancelled.</summary>
		public static bool IsCancel(this CancellationTokenSource cts) => cts != null && cts.IsCancellationRequested;
		#endregion

		#region - paths -
		/// <summary>Absolute form of the path.</summary>
		public static string ToFullPath(this string path) => Path.GetFullPath(path);

		/// <summary>Creates the folder that will hold the file and returns the path, or null when that fails.</summary>
		public static string CreateDirByFilePath(this string filePath)
		{
			if (string.IsNullOrWhiteSpace(filePath)) return null;
			try
			{
				var dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
				if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
				return filePath;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>Creates the folder and returns its path.</summary>
		public static string CreateDir(this string dir)
		{
			Directory.CreateDirectory(dir);
			return dir;
		}
		#endregion
	}
}
