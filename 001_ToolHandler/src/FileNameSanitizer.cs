using System.IO;
using System.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// Makes file names and paths safe for the file system.
	/// </summary>
	internal static class FileNameSanitizer
	{
		private static readonly char[] InvalidChars = Path.GetInvalidFileNameChars().Concat(new[] { '<', '>', ':', '"', '|', '?', '*' }).Distinct().ToArray();

		/// <summary>Safe form of name; true when it had to change.</summary>
		internal static bool TrySanitizeName(string name, out string handled)
		{
			handled = name;
			if (string.IsNullOrEmpty(name)) return false;
			var s = new string(name.Select(c => InvalidChars.Contains(c) ? '_' : c).ToArray()).TrimEnd('.', ' ');
			if (s.Length == 0) s = "_";
			if (s == name) return false;
			handled = s;
			return true;
		}

		/// <summary>Safe form of each folder of path s below root.</summary>
		internal static string SanitizePath(string s, string root)
		{
			if (string.IsNullOrEmpty(s)) return s;
			var ps = s.Split('/');
			for (var i = 0; i < ps.Length; i++)
			{
				if (TrySanitizeName(ps[i], out var h)) ps[i] = h;
			}
			return string.Join("/", ps);
		}
	}
}
