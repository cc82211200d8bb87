using System.IO;
using System.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// Folder names of a site and css text clean-up.
	/// </summary>
	internal static class Dms
	{
		private static readonly char[] InvalidChars = Path.GetInvalidFileNameChars();

		private static string Sanitize(string s) => new string((s ?? "").Select(c => InvalidChars.Contains(c) ? '_' : c).ToArray()).Trim();

		/// <summary>Folder named after the host.</summary>
		internal static string GetHostFolderName(string host) => Sanitize(host);

		/// <summary>Temp folder of dir, ending with a separator.</summary>
		internal static string GetTempFolder(string dir) => string.Join(Path.DirectorySeparatorChar.ToString(), (dir ?? "").Split('/', '\\').Where(p => p.Length > 0).Select(Sanitize)) + Path.DirectorySeparatorChar;

		/// <summary>Output folder of dir.</summary>
		internal static string GetOutputFolder(string dir) => string.Join(Path.DirectorySeparatorChar.ToString(), (dir ?? "").Split('/', '\\').Where(p => p.Length > 0).Select(Sanitize));

		/// <summary>Css text without byte order mark.</summary>
		internal static string Rcc(string css) => (css ?? "").TrimStart('\uFEFF');
	}
}
