using System.IO;
using System.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// Folder names of a site and css text clean-up.
	/// </summary>
	internal static class Dms
	{
		private static readonly char[] Bad = Path.GetInvalidFileNameChars();

		private static string S(string s) => new string((s ?? "").Select(c => Bad.Contains(c) ? '_' : c).ToArray()).Trim();

		/// <summary>Folder named after the host.</summary>
		internal static string Gdn(string host) => S(host);

		/// <summary>Temp folder of dir, ending with a separator.</summary>
		internal static string Gtd(string dir) => string.Join(Path.DirectorySeparatorChar.ToString(), (dir ?? "").Split('/', '\\').Where(p => p.Length > 0).Select(S)) + Path.DirectorySeparatorChar;

		/// <summary>Output folder of dir.</summary>
		internal static string Gsd(string dir) => string.Join(Path.DirectorySeparatorChar.ToString(), (dir ?? "").Split('/', '\\').Where(p => p.Length > 0).Select(S));

		/// <summary>Css text without byte order mark.</summary>
		internal static string Rcc(string css) => (css ?? "").TrimStart('\uFEFF');
	}
}
