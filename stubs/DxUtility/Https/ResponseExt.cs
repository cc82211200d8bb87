// Stand-in for the maker's DxUtility library: the response helpers that Tool.Handler calls on RestSharp responses.
using System.Linq;
using System.Net.Http.Headers;
using RestSharp;
using DxUtility.Https;

namespace DxUtility
{
	public static class ResponseExt
	{
		/// <summary>
		/// The response's media type (Content-Type without its parameters); without one, and when
		/// byUrl is set or the call names no choice, the type that the url's extension gives.
		/// </summary>
		public static string GetFileType(this RestResponse res, string url, bool byUrl = true)
		{
			var ct = res?.ContentType;
			if (!string.IsNullOrWhiteSpace(ct))
			{
				return ct.Split(';')[0].Trim().ToLowerInvariant();
			}
			return byUrl ? HttpFileTypeUtility.GetFileTypeByUrl(url) : null;
		}

		/// <summary>
		/// The file name that the Content-Disposition header gives, or null.
		/// </summary>
		public static string Rebn(this RestResponse res)
		{
			var cd = res?.ContentHeaders?.FirstOrDefault(p => string.Equals(p.Name, "Content-Disposition", System.StringComparison.OrdinalIgnoreCase))?.Value?.ToString();
			if (string.IsNullOrWhiteSpace(cd) || !ContentDispositionHeaderValue.TryParse(cd, out var v))
			{
				return null;
			}
			return (v.FileNameStar ?? v.FileName)?.Trim('"');
		}
	}
}
