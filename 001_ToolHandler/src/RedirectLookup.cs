/*
 * Makes one GET request with automatic redirects turned off and reports the Location target when
 * the answer is in the 3xx range.
 */
using System;
using System.Net.Http;

namespace Tool.Handler
{
	/// <summary>
	/// Redirect lookup.
	/// </summary>
	internal static class RedirectLookup
	{
		/// <summary>True with the target when url answers with a redirect.</summary>
		internal static bool TryGetRedirect(string url, out string redirect)
		{
			redirect = null;
			try
			{
				// With automatic redirects off, the first 3xx answer itself is seen instead of
				// being followed.
				using var h = new HttpClientHandler { AllowAutoRedirect = false };
				using var c = new HttpClient(h) { Timeout = TimeSpan.FromSeconds(30) };
				// Only headers are awaited because the body is never read; the call blocks the
				// caller for up to 30 seconds.
				using var r = c.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
				var s = (int)r.StatusCode;
				if (s < 300 || s >= 400 || r.Headers.Location == null) return false;
				// A relative Location is resolved against url, so a path-only target comes back
				// absolute.
				redirect = new Uri(new Uri(url), r.Headers.Location).ToString();
				return true;
			}
			catch (Exception)
			{
				// Any failure, such as a malformed address or a timeout, counts as no redirect.
				return false;
			}
		}
	}
}
