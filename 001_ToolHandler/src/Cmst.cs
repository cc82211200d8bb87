using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Output name helpers: image check, main host and renaming of clashing names.
	/// </summary>
	internal static class Cmst
	{
		/// <summary>True when the file at path starts like a picture.</summary>
		internal static bool Img(string path)
		{
			try
			{
				if (!File.Exists(path)) return false;
				var b = new byte[16];
				int n;
				using (var f = File.OpenRead(path)) n = f.Read(b, 0, b.Length);
				if (n < 4) return false;
				if (b[0] == 0x89 && b[1] == 0x50 && b[2] == 0x4E && b[3] == 0x47) return true;
				if (b[0] == 0xFF && b[1] == 0xD8) return true;
				if (b[0] == 0x47 && b[1] == 0x49 && b[2] == 0x46) return true;
				if (b[0] == 0x42 && b[1] == 0x4D) return true;
				if (b[0] == 0 && b[1] == 0 && (b[2] == 1 || b[2] == 2) && b[3] == 0) return true;
				if (n >= 12 && b[0] == 0x52 && b[1] == 0x49 && b[2] == 0x46 && b[3] == 0x46 && b[8] == 0x57 && b[9] == 0x45 && b[10] == 0x42 && b[11] == 0x50) return true;
				var t = Encoding.UTF8.GetString(b, 0, n).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
				return t.StartsWith("<svg", StringComparison.OrdinalIgnoreCase) || t.StartsWith("<?xml", StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>Host of u; nw drops a leading "www.".</summary>
		internal static string GetHost(string u, bool nw)
		{
			if (!Uri.TryCreate(u, UriKind.Absolute, out var r)) return u;
			var h = r.Host;
			if (nw && h.StartsWith("www.", StringComparison.OrdinalIgnoreCase)) h = h.Substring(4);
			return h;
		}

		/// <summary>
		/// Gives every content but the first of each clashing name a free name "name_n.ext" in the
		/// same folder; names holds the names in use and gets the new ones.
		/// </summary>
		internal static void RenameClashes<T>(Dictionary<string, Dictionary<string, List<T>>> groups, HashSet<string> names, Rpt rpt, string ten) where T : class, IOb
		{
			foreach (var g in groups)
			{
				foreach (var f in g.Value)
				{
					var ext = Path.GetExtension(f.Key);
					var stem = f.Key.Substring(0, f.Key.Length - ext.Length);
					var i = 1;
					foreach (var c in f.Value.GroupBy(p => p.Md5Value).Skip(1))
					{
						string nn;
						do
						{
							nn = stem + "_" + i++ + ext;
						} while (names.Contains(g.Key + nn));
						names.Add(g.Key + nn);
						foreach (var p in c) p.FileName = nn;
					}
				}
			}
		}
	}
}
