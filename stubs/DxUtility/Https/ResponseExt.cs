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
		/// The response's media type (Content-Type without its parameters); without one, the type
		/// that the url's extension gives.
		/// </summary>
		public static string GetFileType(this RestResponse res, string url)
		{
			var ct = res?.ContentType;
			if (!string.IsNullOrWhiteSpace(ct))
			{
				return ct.Split(';')[0].Trim().ToLowerInvariant();
			}
			return HttpFileTypeUtility.GetFileTypeByUrl(url);
		}

		/// <summary>
		/// The response's file type: its media type (from the url's extension only when byUrl is set
		/// and the response names none), the file name that Content-Disposition gives, and the file's
		/// extension (of that name, else of the url).
		/// </summary>
		public static RespFileType GetFileType(this RestResponse res, string url, bool byUrl)
		{
			var ct = res?.ContentType;
			var name = res.Rebn();
			return new RespFileType
			{
				ContentType = !string.IsNullOrWhiteSpace(ct) ? ct.Split(';')[0].Trim().ToLowerInvariant() : byUrl ? HttpFileTypeUtility.GetFileTypeByUrl(url) : null,
				FileNameByContentDisposition = name,
				Ext = PathHelper.GetExtension(name ?? url),
			};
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

	/// <summary>
	/// What GetFileType(url, byUrl) tells of a response.
	/// </summary>
	public class RespFileType
	{
		public string ContentType { get; set; }

		public string FileNameByContentDisposition { get; set; }

		public string Ext { get; set; }

		public override string ToString() => ContentType;
	}
}
