// Stand-in for the maker's DxRestSharp library: HttpRequestHelper and HttpRequestParam, one-call GET requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;

namespace DxRestSharp
{
	/// <summary>
	/// Options of <see cref="HttpRequestHelper.GetDataAsync"/>.
	/// </summary>
	public class HttpRequestParam
	{
		public bool AllowAutoRedirect { get; set; } = true;

		/// <summary>Milliseconds for the whole request; 0 or less: 100 s.</summary>
		public int DownloadTimeout { get; set; }
	}

	public static class HttpRequestHelper
	{
		/// <summary>
		/// GETs url with the options of param (redirects followed when param is null).
		/// </summary>
		public static Task<RestResponse> GetDataAsync(string url, HttpRequestParam param = null)
		{
			return new HttpRequest(new HttpParam
			{
				AllowAutoRedirect = param?.AllowAutoRedirect ?? true,
				DownloadTimeout = param?.DownloadTimeout ?? 0
			}).GetHttpRequestAsync(url);
		}

		/// <summary>
		/// The value of the first header named name (case ignored).
		/// </summary>
		public static bool TryGetValue(this IReadOnlyCollection<HeaderParameter> headers, string name, out string value)
		{
			value = headers?.FirstOrDefault(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
			return value != null;
		}
	}
}
