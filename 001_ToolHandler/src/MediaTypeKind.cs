namespace Tool.Handler
{
	/// <summary>
	/// Kind of a response from its media type.
	/// </summary>
	internal static class MediaTypeKind
	{
		/// <summary>
		/// Code of the media type t (as GetFileType gives it, parameters allowed): 1 a page (HTML),
		/// 2 a script, 3 a style sheet, 4 an image, 0 anything else.
		/// </summary>
		internal static int Av(this string t)
		{
			if (string.IsNullOrWhiteSpace(t)) return 0;
			var m = t.Split(';')[0].Trim().ToLowerInvariant();
			if (m == "text/html" || m == "application/xhtml+xml") return 1;
			if (m.Contains("javascript") || m.Contains("ecmascript")) return 2;
			if (m == "text/css") return 3;
			if (m.StartsWith("image/")) return 4;
			return 0;
		}

		/// <summary>
		/// Code of the media type of a file type that GetFileType(url, byUrl) gives.
		/// </summary>
		internal static int Av(this DxUtility.RespFileType t) => t?.ContentType.Av() ?? 0;
	}
}
