using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MassTransit;
using Tool.Handler;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Progress messages and the helpers of addresses, paths and saved files that every step uses.
	/// </summary>
	internal static class Obe
	{
		#region Msg
		/// <summary>Every message also goes here; the start subscribes and prints it.</summary>
		internal static event Action<string> Out;

		/// <summary>Reports m to the receiver of dym, with the step s (-1: none).</summary>
		internal static void Msg(Dym dym, string m, int s = -1) => Msg(dym?.Rep, m, s);

		internal static void Msg(Rpt rpt, string m, int s = -1) => Msg(rpt?.Rt, m, s);

		internal static void Msg(Action<D22> rep, string m, int s = -1)
		{
			Out?.Invoke(m);
			rep?.Invoke(new D22 { Text = m, Index = s });
		}

		internal static void Msg(Action<D22, int> rep, string m, int s)
		{
			Out?.Invoke(m);
			rep?.Invoke(new D22 { Text = m, Index = s }, s);
		}

		/// <summary>Hands a ready message to its receiver.</summary>
		internal static void Msg<T>(Action<T> rep, T m) => rep?.Invoke(m);

		/// <summary>Label of step i of the start ("1", "2" …).</summary>
		internal static string Gp(int i) => (i + 1).ToString();

		/// <summary>Main domain of a host: "www.a.example.com" gives "example.com" (a host of two parts or an IP stays as it is).</summary>
		internal static string Gp(this string h)
		{
			if (string.IsNullOrWhiteSpace(h) || System.Net.IPAddress.TryParse(h, out _))
			{
				return h;
			}
			var ps = h.Trim().TrimEnd('.').Split('.');
			if (ps.Length <= 2)
			{
				return h.Trim();
			}
			// Second-level labels that stand for a kind of registrant keep a third part ("a.com.cn").
			int n = ps[ps.Length - 2].Length <= 3 && ps[ps.Length - 1].Length == 2 && (ps[ps.Length - 2] is "com" or "net" or "org" or "gov" or "edu" or "co" or "ac") ? 3 : 2;
			return string.Join(".", ps.Skip(ps.Length - n));
		}
		#endregion

		#region Addresses
		/// <summary>The absolute http(s) URI of u, or null.</summary>
		internal static Uri ToUr(this string u)
		{
			if (string.IsNullOrWhiteSpace(u) || !Uri.TryCreate(u.Trim(), UriKind.Absolute, out Uri r))
			{
				return null;
			}
			return r.Scheme == Uri.UriSchemeHttp || r.Scheme == Uri.UriSchemeHttps ? r : null;
		}

		/// <summary>True when u is an absolute http(s) address.</summary>
		internal static bool Ihu(this string u) => ToUr(u) != null;

		/// <summary>True when u is an http(s) address on a host of the start addresses (Ind.Hs).</summary>
		internal static bool Mht(this string u)
		{
			var h = ToUr(u)?.Host;
			return h != null && Ind.Hs != null && Ind.Hs.Contains(h);
		}

		/// <summary>True when u is an http(s) address on a host of the white list (Ind.Hts) or one of its sub-domains.</summary>
		internal static bool Ifu(this string u)
		{
			var h = ToUr(u)?.Host;
			return h != null && Ind.Hts != null && Ind.Hts.Any(p => !string.IsNullOrWhiteSpace(p)
				&& (h.Equals(p.Trim(), StringComparison.OrdinalIgnoreCase) || h.EndsWith("." + p.Trim().TrimStart('.'), StringComparison.OrdinalIgnoreCase)));
		}

		/// <summary>
		/// False for addresses that can't be fetched: data:, javascript:, other schemes and texts
		/// that are no URL (e.g. "sfdgfg://g.ejiwyur/dsdfvfd(4344)/fswe.jpg").
		/// </summary>
		internal static bool Efd(this string u)
		{
			if (string.IsNullOrWhiteSpace(u))
			{
				return false;
			}
			u = u.Trim();
			if (u.IndexOfAny(new[] { '<', '>', '"', '{', '}', '\r', '\n' }) >= 0)
			{
				return false;
			}
			int c = u.IndexOf(':');
			int q = u.IndexOfAny(new[] { '/', '?', '#' });
			if (c > 0 && (q < 0 || c < q))
			{
				return Ihu(u);
			}
			return Uri.TryCreate(u, UriKind.RelativeOrAbsolute, out _);
		}

		/// <summary>True for mailto:, tel: and sms: links.</summary>
		internal static bool IsMl(this string u)
		{
			u = u?.Trim() ?? "";
			return u.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase)
				|| u.StartsWith("tel:", StringComparison.OrdinalIgnoreCase)
				|| u.StartsWith("sms:", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>True for a link from the site's root ("/a/b"), not "//host/…".</summary>
		internal static bool Irsw(this string u) => u != null && u.StartsWith("/") && !u.StartsWith("//");

		/// <summary>u resolved against the base address b, or null.</summary>
		internal static string Tru(Uri b, string u)
		{
			if (string.IsNullOrWhiteSpace(u))
			{
				return null;
			}
			Uri r;
			if (b == null ? !Uri.TryCreate(u.Trim(), UriKind.Absolute, out r) : !Uri.TryCreate(b, u.Trim(), out r))
			{
				return null;
			}
			return r.Scheme == Uri.UriSchemeHttp || r.Scheme == Uri.UriSchemeHttps ? r.AbsoluteUri : null;
		}

		internal static string Tru(string b, string u) => Tru(ToUr(b), u);

		/// <summary>h resolved against b.</summary>
		internal static bool Tpu(Uri b, string h, out Uri r)
		{
			r = null;
			if (string.IsNullOrWhiteSpace(h))
			{
				return false;
			}
			return b == null ? Uri.TryCreate(h.Trim(), UriKind.Absolute, out r) : Uri.TryCreate(b, h.Trim(), out r);
		}

		/// <summary>URI of the page that the links of a page resolve against: the answered address, else the asked one.</summary>
		internal static Uri Tbu(this string res, string u) => ToUr(res) ?? ToUr(u);

		/// <summary>The address without its fragment and surrounding blanks.</summary>
		internal static string Tol(this string u)
		{
			if (u == null)
			{
				return null;
			}
			u = u.Trim();
			int i = u.IndexOf('#');
			return i >= 0 ? u.Substring(0, i) : u;
		}

		/// <summary>Extension (with its dot, e.g. ".jpg") of the path of u; empty when none.</summary>
		internal static string Gue(this string u)
		{
			if (string.IsNullOrWhiteSpace(u))
			{
				return string.Empty;
			}
			var p = ToUr(u)?.AbsolutePath ?? u.Split('?', '#')[0];
			p = p.Substring(p.LastIndexOf('/') + 1);
			int i = p.LastIndexOf('.');
			return i < 0 || i == p.Length - 1 ? string.Empty : Uri.UnescapeDataString(p.Substring(i));
		}

		/// <summary>True when e may stand as a file extension: a dot and 1 to 10 letters or digits.</summary>
		internal static bool Ipe(this string e) => e != null && e.Length > 1 && e.Length <= 11 && e[0] == '.' && e.Skip(1).All(char.IsLetterOrDigit);

		/// <summary>LinkFrom of a link found in the content of param: 20 when the content is a saved local copy (DocumentSource.U, DocumentSource.In), else n.</summary>
		internal static int Glf(Chye param, int n) => Glf(param?.Source, n);

		internal static int Glf(StyleSheetToParse param, int n) => Glf(param?.Source, n);

		private static int Glf(DocumentSource? st, int n) => st == DocumentSource.U || st == DocumentSource.In ? 20 : n;
		#endregion

		#region Paths
		/// <summary>Relative link from the file f to the file t (both relative to the output folder).</summary>
		internal static string Trp(string f, string t, int te)
		{
			var a = Sp(f);
			var b = Sp(t);
			int n = 0;
			while (n < a.Length - 1 && n < b.Length - 1 && string.Equals(a[n], b[n], StringComparison.OrdinalIgnoreCase))
			{
				n++;
			}
			var sb = new StringBuilder();
			for (int i = n; i < a.Length - 1; i++)
			{
				sb.Append("../");
			}
			sb.Append(string.Join("/", b.Skip(n)));
			return sb.ToString();
		}

		/// <summary>The fragment ("#…") of the link l, kept when l is pointed at a local file; empty when none.</summary>
		internal static string Gav(string l)
		{
			int i = l?.IndexOf('#') ?? -1;
			return i < 0 ? string.Empty : l.Substring(i);
		}

		/// <summary>Relative link from the file f to the path p.</summary>
		internal static string Trpn(string f, string p, int te) => Trp(f, p, te);

		private static string[] Sp(string p) => (p ?? "").Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

		/// <summary>A relative link with each part URL-escaped, so that names with '#', '?' or blanks still work.</summary>
		internal static string Rin(string l)
		{
			if (string.IsNullOrEmpty(l))
			{
				return l;
			}
			return string.Join("/", l.Split('/').Select(p => p == ".." || p == "." ? p : Uri.EscapeDataString(Uri.UnescapeDataString(p))));
		}

		/// <summary>
		/// A stand-in for the link value l, which the later changes of the page text can't alter:
		/// the pair (l, stand-in) goes into mum, and the stand-in is put back to l at the end.
		/// </summary>
		internal static string Amp(string l, List<LinkPlaceholder> mum)
		{
			if (mum == null || string.IsNullOrEmpty(l))
			{
				return l;
			}
			var b = "lnk" + Guid.NewGuid().ToString("N") + "z";
			lock (mum)
			{
				mum.Add(new LinkPlaceholder { Link = l, Placeholder = b });
			}
			return b;
		}

		/// <summary>Name of a temp file: the characters that a file name can't hold become '_'.</summary>
		internal static string Jbb(string n)
		{
			if (n == null)
			{
				return null;
			}
			var bad = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToHashSet();
			return new string(n.Select(c => bad.Contains(c) ? '_' : c).ToArray());
		}

		/// <summary>Base folder without the trailing separators.</summary>
		internal static string Tes(string d) => d?.Trim().TrimEnd('\\', '/');

		/// <summary>The prefix that marks a path as a local file ("file:").</summary>
		internal static string Uj() => "file:";

		/// <summary>Folder (relative to E.D5, ending in '/') of the temp files of the kind te: in the task's folder Ind.B.</summary>
		internal static string Ttp(int te) => (string.IsNullOrEmpty(Ind.B) ? "" : Ind.B.Replace('\\', '/').TrimEnd('/') + "/") + "t" + te + "/";

		internal static string Ttp(Tem te) => Ttp((int)te);

		/// <summary>Name of the kind te in the messages.</summary>
		internal static string Ttn(int te)
		{
			switch (te)
			{
				case 1: return "pages";
				case 2: return "style sheets";
				case 3: return "scripts";
				case 4: return "pictures";
				case 5: return "background pictures";
				case 6: return "fonts";
				case 7: return "flash files";
				case 8: return "files";
				default: return "resources";
			}
		}

		/// <summary>The list without its second and later items of the same output file.</summary>
		internal static List<T> Tl<T>(List<T> l) where T : IOb
		{
			var hs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			return l.Where(p => hs.Add(p.FilePath + "/" + p.FileName)).ToList();
		}
		#endregion

		#region Files
		/// <summary>True when the downloaded item is an HTML page.</summary>
		internal static bool Ihl(IOb m) => m != null && m.FileCustomType == 1;

		/// <summary>Text of the downloaded page, decoded with its encoding; null when the file is missing.</summary>
		internal static string Rhs<T>(this T m) where T : IOb => Rd(m?.TempFilePath, m?.TempFileName, m?.Ec);

		/// <summary>Text of a downloaded style sheet.</summary>
		internal static string Rst<T>(this T m) where T : IOb => Rd(m?.TempFilePath, m?.TempFileName, m?.Ec);

		private static string Rd(string d, string n, string ec)
		{
			if (n == null)
			{
				return null;
			}
			var f = string.Format(Hdnm.Xy, E.D5, d, n);
			if (!File.Exists(f))
			{
				return null;
			}
			Encoding e = null;
			try
			{
				var en = string.IsNullOrWhiteSpace(ec) ? Ind.Rm?.B : ec;
				if (!string.IsNullOrWhiteSpace(en))
				{
					e = Encoding.GetEncoding(en);
				}
			}
			catch (ArgumentException)
			{
			}
			return File.ReadAllText(f, e ?? Encoding.UTF8);
		}

		/// <summary>A copy of m (fields copied one level deep).</summary>
		internal static T Clone<T>(T m) where T : class
		{
			if (m == null)
			{
				return null;
			}
			var c = Activator.CreateInstance(m.GetType());
			foreach (var p in m.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
				{
					p.SetValue(c, p.GetValue(m));
				}
			}
			return (T)c;
		}

		/// <summary>Time order of a sequential id.</summary>
		internal static DateTime Tsg(this Guid id) => id.ToNewId().Timestamp;

		/// <summary>Time order of a sequential id in text form; an id that is no Guid comes first.</summary>
		internal static DateTime Tsg(this string id) => Guid.TryParse(id, out Guid g) ? g.Tsg() : DateTime.MinValue;
		#endregion

		/// <summary>The HTML text parsed.</summary>
		internal static HtmlAgilityPack.HtmlDocument AsHtmlDocument(this string html)
		{
			var d = new HtmlAgilityPack.HtmlDocument();
			d.LoadHtml(html ?? string.Empty);
			return d;
		}

		#region Request texts
		/// <summary>Cookies typed over several lines joined into one "a=1; b=2" header.</summary>
		internal static string Rcp(string c)
		{
			if (string.IsNullOrWhiteSpace(c))
			{
				return c;
			}
			return string.Join("; ", c.Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0));
		}

		/// <summary>User agent on one line.</summary>
		internal static string Rua(string u) => u == null ? null : string.Join(" ", u.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()));
		#endregion
	}
}
