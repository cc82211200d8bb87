// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
namespace DxUtility.Https
{
	public static class HttpFileTypeUtility
	{
		/// <summary>
		/// Content type that the URL's extension names: text/html for a URL without extension,
		/// application/octet-stream for an unknown one.
		/// </summary>
		public static string GetFileTypeByUrl(string url)
		{
			var ext = PathHelper.GetExtension(url);
			if (ext.Length == 0) return "text/html";
			return RespFileTypeExt.GetMime(ext) ?? "application/octet-stream";
		}
	}
}
