// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;

namespace DxUtility
{
	public static class PathHelper
	{
		/// <summary>
		/// Lower-case extension with its dot of the last segment of a path or URL, query and
		/// fragment left out; empty when there is none.
		/// </summary>
		public static string GetExtension(this string path)
		{
			if (string.IsNullOrEmpty(path)) return string.Empty;
			if (Uri.TryCreate(path, UriKind.Absolute, out var u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps)) path = u.AbsolutePath;
			int end = path.IndexOfAny(new[] { '?', '#' });
			if (end >= 0) path = path.Substring(0, end);
			int seg = path.LastIndexOfAny(new[] { '/', '\\' });
			int dot = path.LastIndexOf('.');
			if (dot <= seg || dot == path.Length - 1) return string.Empty;
			return path.Substring(dot).ToLowerInvariant();
		}
	}
}
