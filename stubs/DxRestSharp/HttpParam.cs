// Stand-in for the maker's DxRestSharp library: HttpParam, the options of the requests that one HttpRequest sends.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace DxRestSharp
{
	/// <summary>
	/// Options of the requests that one <see cref="HttpRequest"/> sends.
	/// </summary>
	public class HttpParam
	{
		public HttpParam()
		{
			Cookies = new CookieContainer();
		}

		/// <summary>
		/// Requests keep their cookies in container (a new one when null). The name=value pairs of
		/// cookie, split on ';', are added to it for the host of url.
		/// </summary>
		public HttpParam(CookieContainer container, string cookie, string url)
		{
			Cookies = container ?? new CookieContainer();
			if(string.IsNullOrWhiteSpace(cookie) || !Uri.TryCreate(url, UriKind.Absolute, out Uri u))
			{
				return;
			}
			foreach(var p in cookie.Split(';', StringSplitOptions.RemoveEmptyEntries))
			{
				int i = p.IndexOf('=');
				string n = (i < 0 ? p : p.Substring(0, i)).Trim();
				if(n.Length == 0)
				{
					continue;
				}
				try
				{
					Cookies.Add(new Cookie(n, i < 0 ? string.Empty : p.Substring(i + 1).Trim(), "/", u.Host));
				}
				catch(CookieException)
				{
				}
			}
		}

		internal CookieContainer Cookies { get; }

		/// <summary>Accept header; RestSharp's default when empty.</summary>
		public string Accept { get; set; }

		/// <summary>User-Agent header; RestSharp's default when empty.</summary>
		public string UserAgent { get; set; }

		/// <summary>Referer header, none when empty.</summary>
		public string Referer { get; set; }

		/// <summary>Name of the encoding that decodes a body whose response names no charset (UTF-8 when empty or unknown).</summary>
		public string ByteEncoding { get; set; }

		public IWebProxy WebProxy { get; set; }

		public bool AllowAutoRedirect { get; set; } = true;

		/// <summary>Asks for HTTP/2 and takes HTTP/1.1 where the server has no HTTP/2.</summary>
		public bool UseHttp2 { get; set; }

		/// <summary>Sends the url's Host as the first header (no Host set elsewhere may displace it).</summary>
		public bool SetHostFirst { get; set; }

		/// <summary>Milliseconds for the whole request, body included; 0 or less: 100 s.</summary>
		public int DownloadTimeout { get; set; } = 100000;

		/// <summary>
		/// Status codes besides 2xx whose body is downloaded; other bodies are dropped unread. Null
		/// downloads every body.
		/// </summary>
		public IEnumerable<int> AllowStatusCode { get; set; }

		/// <summary>Called after each chunk of the body with the bytes read so far and the announced length (-1 when unknown).</summary>
		public Action<long, long> Progress { get; set; }

		/// <summary>Called once at the end of each request with the body bytes read.</summary>
		public Action<long> EndRead { get; set; }

		/// <summary>Cancelling it (also from Progress) ends the request.</summary>
		public CancellationTokenSource CancellationTokenSource { get; set; }
	}
}
