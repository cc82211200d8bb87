// Stand-in for the maker's DxRestSharp library: HttpRequest, sends requests with the options of an HttpParam through RestSharp.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using RestSharp.Interceptors;

namespace DxRestSharp
{
	/// <summary>
	/// Sends GET and POST requests with the options of one <see cref="HttpParam"/>. A request that
	/// fails or times out gives a response whose ResponseStatus tells why; nothing is thrown.
	/// </summary>
	public class HttpRequest
	{
		private HttpParam P { get; }

		static HttpRequest()
		{
			// Lets ByteEncoding name code pages (gbk, big5, windows-1252...).
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}

		public HttpRequest(HttpParam param)
		{
			P = param ?? new HttpParam();
		}

		public Task<RestResponse> GetHttpRequestAsync(string url)
		{
			return Send(new RestRequest(url, Method.Get));
		}

		/// <summary>
		/// Posts body as JSON.
		/// </summary>
		public Task<RestResponse> PostHttpRequestAsync(string url, object body)
		{
			var r = new RestRequest(url, Method.Post);
			if(body != null)
			{
				r.AddJsonBody(body);
			}
			return Send(r);
		}

		internal async Task<RestResponse> Send(RestRequest req)
		{
			var tm = TimeSpan.FromMilliseconds(P.DownloadTimeout > 0 ? P.DownloadTimeout : 100000);
			var rd = new Rd(P);
			var op = new RestClientOptions
			{
				FollowRedirects = P.AllowAutoRedirect,
				CookieContainer = P.Cookies,
				Timeout = tm,
				Encoding = Enc(P.ByteEncoding),
				Interceptors = [rd]
			};
			if(P.WebProxy != null)
			{
				op.Proxy = P.WebProxy;
			}
			if(!string.IsNullOrWhiteSpace(P.UserAgent))
			{
				op.UserAgent = P.UserAgent;
			}
			if(!string.IsNullOrWhiteSpace(P.Accept))
			{
				req.AddOrUpdateHeader(KnownHeaders.Accept, P.Accept);
			}
			if(!string.IsNullOrWhiteSpace(P.Referer))
			{
				req.AddOrUpdateHeader("Referer", P.Referer);
			}
			req.Version = P.UseHttp2 ? HttpVersion.Version20 : HttpVersion.Version11;
			req.CompletionOption = HttpCompletionOption.ResponseHeadersRead;
			using var cts = P.CancellationTokenSource == null
				? new CancellationTokenSource()
				: CancellationTokenSource.CreateLinkedTokenSource(P.CancellationTokenSource.Token);
			cts.CancelAfter(tm);
			try
			{
				using var client = new RestClient(op);
				var res = await client.ExecuteAsync(req, cts.Token);
				// RestSharp tells the asked version; the server's is kept.
				res.Version = rd.Version ?? res.Version;
				return res;
			}
			catch(Exception e) when(e is OperationCanceledException || e is IOException || e is HttpRequestException)
			{
				// Raised while the body was read: told like RestSharp tells its own failures.
				bool ab = P.CancellationTokenSource?.IsCancellationRequested == true;
				return new RestResponse(req)
				{
					ResponseStatus = ab ? ResponseStatus.Aborted : e is OperationCanceledException ? ResponseStatus.TimedOut : ResponseStatus.Error,
					ErrorException = e,
					ErrorMessage = e.Message
				};
			}
			finally
			{
				P.EndRead?.Invoke(rd.Read);
			}
		}

		private static Encoding Enc(string name)
		{
			try
			{
				return string.IsNullOrWhiteSpace(name) ? Encoding.UTF8 : Encoding.GetEncoding(name);
			}
			catch(ArgumentException)
			{
				return Encoding.UTF8;
			}
		}

		#region Rd
		/// <summary>
		/// Keeps the Host header first when asked, and reads the body itself so that progress is told
		/// and a body whose status is not allowed is dropped unread.
		/// </summary>
		private class Rd : Interceptor
		{
			private HttpParam P { get; }

			internal long Read { get; private set; }

			internal Version Version { get; private set; }

			internal Rd(HttpParam p)
			{
				P = p;
			}

			public override ValueTask BeforeHttpRequest(HttpRequestMessage m, CancellationToken ct)
			{
				if(P.SetHostFirst)
				{
					// The handler writes the url's Host as the first header only when none is set.
					m.Headers.Host = null;
				}
				return ValueTask.CompletedTask;
			}

			public override async ValueTask AfterHttpRequest(HttpResponseMessage m, CancellationToken ct)
			{
				Version = m.Version;
				var old = m.Content;
				if(old == null)
				{
					return;
				}
				int c = (int)m.StatusCode;
				bool ok = P.AllowStatusCode == null || (c >= 200 && c < 300) || P.AllowStatusCode.Contains(c);
				byte[] bs = [];
				if(ok)
				{
					long len = old.Headers.ContentLength ?? -1;
					using var ms = new MemoryStream();
					using var s = await old.ReadAsStreamAsync(ct);
					var buf = new byte[81920];
					int n;
					while((n = await s.ReadAsync(buf, ct)) > 0)
					{
						ms.Write(buf, 0, n);
						Read += n;
						P.Progress?.Invoke(Read, len);
						P.CancellationTokenSource?.Token.ThrowIfCancellationRequested();
					}
					bs = ms.ToArray();
				}
				var nc = new ByteArrayContent(bs);
				foreach(var h in old.Headers.Where(h => h.Key != "Content-Length"))
				{
					nc.Headers.TryAddWithoutValidation(h.Key, h.Value);
				}
				m.Content = nc;
				old.Dispose();
			}
		}
		#endregion
	}
}
