/*
 * Holds process-wide state for the handler: an error log, a machine identifier built from
 * environment values, a long run of static slots and string.Format templates. Log appends
 * timestamped lines to a file named for the current day and collects any exception passed to it.
 * Both the list update and the file write happen under one lock object. The slots carry no logic:
 * each starts at its type's default unless an initializer gives it something else, so every reader
 * must allow for the unset value. The three marker templates keep a literal {0} after a first
 * format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Tool.Handler;

namespace Tool.Models
{
	/// <summary>
	/// Writes error lines to log\yyyyMMdd.log in the data folder (E.D5) and keeps the exceptions of
	/// the current run in Exs.
	/// </summary>
	internal static class Loh
	{
		/// <summary>
		/// Both locked sections in Log use this object, because List&lt;T&gt; is not thread-safe
		/// and parallel appends to the same file could interleave or fail.
		/// </summary>
		static readonly object SyncRoot = new object();

		/// <summary>
		/// The setter is open, so other code may replace the list or set it to null; Log tolerates
		/// null and then collects nothing. The list only grows unless someone clears or replaces
		/// it.
		/// </summary>
		internal static List<Exception> Exceptions { get; set; } = new List<Exception>();

		internal static void Log(string m, Exception e = null)
		{
			// Only calls that pass an exception add to the list; a message-only call just writes
			// its line.
			if (e != null)
			{
				lock (SyncRoot)
				{
					Exceptions?.Add(e);
				}
			}
			// IOException and UnauthorizedAccessException from creating the folder or writing the
			// file are swallowed, so logging does not throw for those two. Other exception types
			// are not caught and reach the caller.
			try
			{
				// Falls back to the application base folder when E.D5 is null; the log sub folder
				// sits under whichever base is chosen.
				var dir = Path.Combine(Tool.Common.E.D5 ?? AppContext.BaseDirectory, "log");
				// CreateDirectory returns normally when the folder already exists, so calling it
				// on every log is fine.
				Directory.CreateDirectory(dir);
				lock (SyncRoot)
				{
					// Example: Log("x") at 14:05:09 appends "14:05:09 x" and a newline to the file
					// named by today's date in yyyyMMdd form. With an exception, a newline and the
					// exception's ToString text come before the final newline. The file name and
					// the time stamp are read from DateTime.Now separately.
					File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), $"{DateTime.Now:HH:mm:ss} {m}{(e == null ? "" : Environment.NewLine + e)}{Environment.NewLine}");
				}
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}

	/// <summary>
	/// Identifier of this machine.
	/// </summary>
	internal static class Ffm
	{
		/// <summary>
		/// Joins machine name, user name and processor count with hyphens. For example, machine
		/// PC1, user user1 and 8 processors give "PC1-user1-8". The result changes whenever any of
		/// the three changes.
		/// </summary>
		internal static string A() => string.Concat(Environment.MachineName, "-", Environment.UserName, "-", Environment.ProcessorCount);
	}

	#region Slots: process-wide values that start empty until something assigns them
	/// <summary>
	/// Each slot is a static auto-property without an initializer, so it reads as null, 0 or false
	/// until some code assigns it.
	/// </summary>
	internal static class Vylc { internal static string Zz { get; set; } }
	internal static class Dfiqb { internal static string Uk { get; set; } }
	internal static class Kjd { internal static string Lf { get; set; } }
	internal static class Alpe { internal static string Vf { get; set; } }
	internal static class Yrrk { internal static string P { get; set; } }
	internal static class Sanqa { internal static string T { get; set; } }
	/// <summary>
	/// char[] slots start null; once set, any holder of the array can change its elements in place.
	/// </summary>
	internal static class Mad { internal static char[] A { get; set; } }
	internal static class Obtr { internal static char[] Oj { get; set; } }
	internal static class Otdm { internal static string Yq { get; set; } }
	internal static class Tgvl { internal static string Hp { get; set; } }
	internal static class Amfx { internal static string X3 { get; set; } }
	internal static class Miwd { internal static string D { get; set; } }
	internal static class Qpnay { internal static string Oq { get; set; } }
	internal static class Uozo { internal static string F { get; set; } }
	internal static class Aqt { internal static string Hv { get; set; } }
	internal static class Zpjj { internal static string Oj { get; set; } }
	internal static class Bvbt { internal static string[] O { get; set; } }
	/// <summary>
	/// long slots start at 0, and nothing checks or bounds what is stored in them.
	/// </summary>
	internal static class Boq { internal static long I { get; set; } }
	internal static class Goxqy { internal static long Zt { get; set; } }
	internal static class Uab { internal static string F { get; set; } }
	/// <summary>
	/// This HashSet starts null, unlike Gftd.E below, which is created up front.
	/// </summary>
	internal static class Bdyk { internal static HashSet<string> C { get; set; } }
	internal static class Ftoe { internal static string G4 { get; set; } }
	internal static class Htjbm { internal static List<string> P { get; set; } }
	/// <summary>
	/// int slots start at 0, so a reader cannot tell an unset slot from one set to 0.
	/// </summary>
	internal static class Doex { internal static int B { get; set; } }
	internal static class Oyuiz { internal static int Ht { get; set; } }
	/// <summary>
	/// Created empty when the type is initialized, and compared with OrdinalIgnoreCase. The keys
	/// "Abc" and "ABC" therefore land on the same entry, and a second Add with either one throws. A
	/// plain Dictionary is not safe for parallel writers.
	/// </summary>
	internal static class Gftd { internal static Dictionary<string, bool> E { get; set; } = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase); }
	/// <summary>
	/// Holds a DxUtility KeyValue; null until assigned.
	/// </summary>
	internal static class Chse { internal static DxUtility.KeyValue<bool, string> A { get; set; } }
	internal static class Ykre { internal static bool M { get; set; } }
	/// <summary>
	/// Starts as an empty list rather than null, so callers can add to it at once.
	/// </summary>
	internal static class Kevy { internal static List<string> I8 { get; set; } = new List<string>(); }
	internal static class Nnci { internal static string U { get; set; } }
	internal static class Icou { internal static int H { get; set; } }
	internal static class Accvb { internal static int R { get; set; } }
	internal static class Poxm { internal static int E { get; set; } }
	/// <summary>
	/// Groups two slots in one class: Dr starts null and G starts false.
	/// </summary>
	internal static class Gv
	{
		internal static string Dr { get; set; }
		internal static bool G { get; set; }
	}
	internal static class Ahh { internal static string M { get; set; } }
	internal static class Itpo { internal static string R8 { get; set; } }
	internal static class Lbqx { internal static string V { get; set; } }
	internal static class Nvnka { internal static string G3 { get; set; } }
	internal static class Vtom { internal static string L { get; set; } }
	internal static class Xlrka { internal static string Xd { get; set; } }
	internal static class Zomc { internal static string O4 { get; set; } }
	internal static class Ldkl { internal static int F { get; set; } }
	internal static class Stqm { internal static int Y { get; set; } }
	/// <summary>
	/// The int[] slot starts null, like the other array slots.
	/// </summary>
	internal static class Efsif { internal static int[] A { get; set; } }
	internal static class Xemzd { internal static long Jx { get; set; } }
	internal static class Rcp { internal static long Ty { get; set; } }
	/// <summary>
	/// Like Kevy.I8, this starts as an empty list.
	/// </summary>
	internal static class Alee { internal static List<string> Qn { get; set; } = new List<string>(); }
	internal static class Cdg { internal static string H { get; set; } }
	internal static class Ajgl { internal static string Ng { get; set; } }
	internal static class Hfez { internal static string G { get; set; } }
	internal static class Zbdv { internal static string X { get; set; } }
	internal static class Nbwr { internal static string N { get; set; } }
	internal static class Zpwa { internal static bool B2 { get; set; } }
	/// <summary>
	/// bool slots without an initializer start false, the opposite of the switches further down.
	/// </summary>
	internal static class Owjmi { internal static bool Fb { get; set; } }
	internal static class Attb { internal static string A8 { get; set; } }
	internal static class Mrjv { internal static string K { get; set; } }
	internal static class Atku { internal static bool Wx { get; set; } }
	internal static class Weqq { internal static bool Ro { get; set; } }
	internal static class Xzzs { internal static string K { get; set; } }
	internal static class Izcym { internal static bool Ok { get; set; } }
	/// <summary>
	/// Starts as an empty string rather than null, so string calls on it work before the first
	/// assignment; Fsg.Gr below does the same.
	/// </summary>
	internal static class Fins { internal static string E { get; set; } = string.Empty; }
	internal static class Fsg { internal static string Gr { get; set; } = string.Empty; }
	internal static class Wpjo { internal static string Un { get; set; } }
	internal static class Txnu { internal static string Y6 { get; set; } }
	internal static class Nqilr { internal static string Ww { get; set; } }
	internal static class Kdf { internal static string Y4 { get; set; } }
	internal static class Zycf { internal static string E { get; set; } }
	internal static class Xmqg { internal static bool P { get; set; } }
	internal static class Zuwz { internal static string[] C { get; set; } }
	internal static class Mgml { internal static string[] Wl { get; set; } }
	internal static class Btc { internal static string[] N8 { get; set; } }
	internal static class Ccjh { internal static string[] Sd { get; set; } }
	internal static class Cfmkv { internal static string[] Q { get; set; } }
	internal static class Dpnzt { internal static string[] E { get; set; } }
	internal static class Esbc { internal static string[] Q { get; set; } }
	/// <summary>
	/// These List&lt;Kls&gt; slots all start null, unlike Kevy.I8 and Alee.Qn, which are created
	/// empty.
	/// </summary>
	internal static class Ksq { internal static List<Kls> Q5 { get; set; } }
	internal static class Clv { internal static List<Kls> Ju { get; set; } }
	internal static class Ytjn { internal static List<Kls> T { get; set; } }
	internal static class Rcrj { internal static List<Kls> O { get; set; } }
	internal static class Djh { internal static List<Kls> L { get; set; } }
	internal static class Ewgo { internal static List<Kls> Od { get; set; } }
	internal static class Blpe { internal static List<Kls> Hw { get; set; } }
	// Switches of the licence checks (Aflkz, Idmrh, Iwtr, Mjjv, Ksb, Efty, Ldfr, Rjknl): each check is tried.
	internal static class Spbl { internal static bool Dh { get; set; } = true; }
	/// <summary>
	/// Like Spbl.Dh, these switches start true, and any code may set them to false while the
	/// program runs.
	/// </summary>
	internal static class Xrfxr { internal static bool U0 { get; set; } = true; }
	internal static class Arvj { internal static bool Bw { get; set; } = true; }
	internal static class Bxb { internal static bool U4 { get; set; } = true; }
	internal static class Odwk { internal static bool B { get; set; } = true; }
	internal static class Chqcc { internal static bool Df { get; set; } = true; }
	internal static class Hmmo { internal static bool D { get; set; } = true; }
	/// <summary>
	/// These long slots start at 0, like Boq.I and the other long slots above.
	/// </summary>
	internal static class Mrx { internal static long Qs { get; set; } }
	internal static class Bsas { internal static long Y4 { get; set; } }
	internal static class Jrbz { internal static long Q { get; set; } }
	internal static class Ugyo { internal static long P { get; set; } }
	internal static class Cioif { internal static long Pg { get; set; } }
	internal static class Ykpm { internal static long K4 { get; set; } }
	#endregion

	#region Constants
	/// <summary>
	/// File of the machine data: program folder (with its trailing separator).
	/// </summary>
	internal static class Pazd { internal const string Ra = "{0}Vvak.dat"; }

	/// <summary>
	/// Full file path: download folder, relative folder and file name.
	/// </summary>
	internal static class FullFilePathFormat { internal const string Value = "{0}{1}{2}"; }

	/// <summary>
	/// Nodes that may take the marker.
	/// </summary>
	internal static class Now { internal const string Kq = "//p"; }

	/// <summary>
	/// A node's inner html and the marker appended to it.
	/// </summary>
	internal static class Niuv { internal const string K = "{0}{1}"; }

	/// <summary>
	/// Node under which a marker element is added.
	/// </summary>
	internal static class Bcrr { internal const string K8 = "//body"; }

	/// <summary>
	/// Element that holds the marker.
	/// </summary>
	internal static class Xoy { internal const string W = "span"; }

	/// <summary>
	/// Marker text: time and random number.
	/// </summary>
	internal static class Vognc { internal const string M0 = "{0}-{1}"; }

	/// <summary>
	/// Wraps the encoded marker.
	/// </summary>
	internal static class Fsan { internal const string Z = "<!--{0}-->"; }

	/// <summary>
	/// Point of a page where the script is put.
	/// </summary>
	internal static class Yfl { internal const string Wc = "</body>"; }
	/// <summary>
	/// Separator of the Fins.E list.
	/// </summary>
	internal static class Rnrm { internal const char Xf = ','; }

	/// <summary>
	/// Pages whose file name is a hex hash, as StyleSheetAddressPattern.Value matches style sheets.
	/// </summary>
	internal static class HexNamedPagePattern { internal const string Value = @"^(?:https?://[^/]+)?(/.*?/)([0-9a-f]{8,})\.html?(?:\?.*)?$"; }

	/// <summary>
	/// Checked file: folder name.
	/// </summary>
	internal static class Czugh { internal const string H = "{0}"; }

	/// <summary>
	/// Removed path: folder name.
	/// </summary>
	internal static class Czvd { internal const string R2 = "{0}"; }

	/// <summary>
	/// Checked file: download folder.
	/// </summary>
	internal static class Klvvq { internal const string C = "{0}"; }

	/// <summary>
	/// Removed path: folder name.
	/// </summary>
	internal static class Kqc { internal const string T = "{0}"; }

	/// <summary>
	/// Path: program folder (with its trailing separator), sub folder and name.
	/// </summary>
	internal static class Qex { internal const string C = "{0}{1}\\{2}"; }

	/// <summary>
	/// Marker templates: after these arguments, {0} still takes the key.
	/// </summary>
	internal static class Msmw { internal const string U = "<!--{0}{1}{2}{3}{{0}}--></body>"; }

	/// <summary>
	/// Same text as Msmw.U. string.Format turns {{0}} into a literal {0}, so a first format with
	/// "a", "b", "c", "d" gives "&lt;!--abcd{0}--&gt;&lt;/body&gt;", and a second format fills in
	/// the key. Any brace in the first arguments becomes part of the second format string.
	/// </summary>
	internal static class Qyjs { internal const string P = "<!--{0}{1}{2}{3}{{0}}--></body>"; }

	/// <summary>
	/// Takes six arguments in the first pass and leaves the same literal {0} for the key: "1" to
	/// "6" give "&lt;!--123456{0}--&gt;&lt;/body&gt;".
	/// </summary>
	internal static class Pcmp { internal const string Rb = "<!--{0}{1}{2}{3}{4}{5}{{0}}--></body>"; }
	#endregion
}
