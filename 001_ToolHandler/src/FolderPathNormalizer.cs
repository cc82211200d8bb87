using System;

namespace Tool.Handler
{
	/// <summary>
	/// Folder clean-up of mode 13.
	/// </summary>
	internal static class FolderPathNormalizer
	{
		/// <summary>Folder with single slashes, starting and ending with one.</summary>
		internal static string Normalize(string p)
		{
			if (string.IsNullOrEmpty(p)) return Bcg.Cc;
			var s = "/" + string.Join("/", p.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
			return s.EndsWith("/") ? s : s + "/";
		}
	}
}
