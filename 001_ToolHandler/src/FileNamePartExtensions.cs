using System.Globalization;

namespace Tool.Handler
{
	/// <summary>
	/// Parts of the names of the downloaded files.
	/// </summary>
	internal static class FileNamePartExtensions
	{
		/// <summary>The number n as ten digits, e.g. 12 gives 0000000012, so that names sort by it.</summary>
		internal static string ToTenDigits(this int n) => n.ToString("D10", CultureInfo.InvariantCulture);

		/// <summary>
		/// Tag of the folder p for the kind n, safe in a file name: the folder's last segment and n,
		/// e.g. "task/t9/" and 1 give "t9_1".
		/// </summary>
		internal static string ToFolderTag(this string p, int n)
		{
			var s = (p ?? string.Empty).Replace('\\', '/').TrimEnd('/');
			var i = s.LastIndexOf('/');
			return $"{(i < 0 ? s : s.Substring(i + 1))}{Rvcp.IdSeparator}{n}";
		}
	}
}
