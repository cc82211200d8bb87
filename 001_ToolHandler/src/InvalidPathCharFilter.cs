using System.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// Checks saved paths for characters a file name cannot hold.
	/// </summary>
	internal static class InvalidPathCharFilter
	{
		private static char[] InvalidChars { get; set; } = Enumerable.Range(0, 32).Select(i => (char)i).Concat("<>:\"|?*").ToArray();
		/// <summary>Sets up the characters a Windows file name cannot hold (folder separators aside).</summary>
		internal static void ResetInvalidChars()
		{
			InvalidChars = Enumerable.Range(0, 32).Select(i => (char)i).Concat("<>:\"|?*").ToArray();
		}
		/// <summary>Returns the path without those characters; f is true when more than n were found.</summary>
		internal static string RemoveInvalidChars(string p, out bool f, int n)
		{
			p ??= string.Empty;
			f = p.Count(c => InvalidChars.Contains(c)) > n;
			return new string(p.Where(c => !InvalidChars.Contains(c)).ToArray());
		}
	}
}
