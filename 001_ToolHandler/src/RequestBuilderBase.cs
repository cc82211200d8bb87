/*
 * Builds configured HTTP requests for pages, custom pages, style sheets, scripts and other
 * resources. Each builder links a new cancellation source to the caller's token. It wires download
 * progress to the shared reporter and the byte-arrival watch, applies the shared cookie container
 * and allowed status codes, and sets referer, timeout and proxy. The builders differ in Accept
 * header, referer rule, timeout and the proxy type number they pass.
 */
using System;
using DxUtility;

namespace Tool.Handler
{
	using Rya = DxRestSharp.HttpRequest;
	using Rym = DxRestSharp.HttpParam;
	using Rqv = System.Action<Models.D22>;
	using Rqz = System.Threading.CancellationTokenSource;

	#region RequestBuilderBase
	internal class RequestBuilderBase
	{
		#region SetProxy
		protected static void SetProxy(Rym param, int type)
		{
			// The proxy is assigned only when one exists for the type, so a missing proxy leaves
			// the parameter's own default in place. The type numbers used are 1 for both page
			// builders, 2 for style sheets, 3 for scripts and 4 for resources.
			var proxy = Common.RequestProxy.GetProxy(type);
			if(proxy != null)
			{
				param.WebProxy = proxy;
			}
		}
		#endregion

		#region SetRefererIfUnset
		internal static void SetRefererIfUnset(Rym param, string u)
		{
			var tempreferer = Models.Chse.A;
			// A referer from Models.Chse.A whose Key is true always wins. Otherwise u fills the
			// referer only if none is set yet, which is the difference from SetReferer.
			if(tempreferer?.Key == true)
			{
				param.Referer = tempreferer.Value;
			}
			else if(u.HasValue() && param.Referer == null)
			{
				param.Referer = u;
			}
		}
		#endregion

		#region SetReferer
		protected static void SetReferer(Rym param, string u)
		{
			var tempreferer = Models.Chse.A;
			if(tempreferer?.Key == true)
			{
				param.Referer = tempreferer.Value;
			}
			else if(u.HasValue())
			{
				param.Referer = u;
			}
		}
		#endregion
	}
	#endregion

	#region StyleSheetRequestBuilder
	internal class StyleSheetRequestBuilder : RequestBuilderBase
	{
		#region CreateRequest
		internal static Rya CreateRequest<T>(T model, string url, Rqv rep, int pi, Rqz ct) where T : Models.IOb
		{
			// The linked source is cancelled when the caller's token is, and is also handed to the
			// progress callbacks, so one request can be stopped without cancelling the caller's
			// source.
			var linkct = Rqz.CreateLinkedTokenSource(ct.Token);

			var param = new Rym(Common.SharedCookies.Container, Common.Ind.Rm.Cookies, url)
			{
				Accept = ObjectAcceptHeader.Value,
				UserAgent = Common.Ind.Rm.UserAgent,
				Progress = (v, t) =>
				{
					Common.DownloadProgress.Dpm(rep, pi, url, v, t, linkct);
					Common.ByteArrivalWatch.Mark(v);
				},
				EndRead = l => { Common.DownloadProgress.End(rep, pi, l, linkct); },
				CancellationTokenSource = linkct,
				SetHostFirst = true,
				AllowAutoRedirect = true,
				UseHttp2 = Models.Ykre.M,
				AllowStatusCode = Common.StatusCodeRules.GetAllowedCodes()
			};
			SetReferer(param, model.PageUrl);
			param.DownloadTimeout = Rrgm.A();
			SetProxy(param, 2);

			return new Rya(param);
		}
		#endregion
	}
	#endregion

	#region CustomPageRequestBuilder
	internal class CustomPageRequestBuilder : RequestBuilderBase
	{
		#region CreateRequest
		internal static Rya CreateRequest(string url, Rqv rep, int pi, Rqz ct, string ua, string cookie, bool pto)
		{
			var linkct = Rqz.CreateLinkedTokenSource(ct.Token);

			var param = new Rym(Common.SharedCookies.Container, cookie, url)
			{
				Accept = Ppaao.E3,
				UserAgent = ua,
				ByteEncoding = Common.EncodingAndAttributeNames.Utf8,
				Progress = (v, t) =>
				{
					Common.DownloadProgress.Dpm(rep, pi, url, v, t, linkct);
					Common.ByteArrivalWatch.Mark(v);
				},
				EndRead = l => { Common.DownloadProgress.End(rep, pi, l, linkct); },
				CancellationTokenSource = linkct,
				SetHostFirst = true,
				UseHttp2 = pto,
				AllowStatusCode = Common.StatusCodeRules.GetAllowedCodes()
			};
			SetRefererIfUnset(param, url);
			if(Common.E.G10 > 0)
			{
				// The timeout is G10 × 500 with a floor of 5000: G10 = 4 gives 2000, raised to
				// 5000, and G10 = 20 gives 10000. When G10 ≤ 0 the timeout is left unset.
				int rd = Common.E.G10 * 500;
				if(rd < 5000)
				{
					rd = 5000;
				}
				param.DownloadTimeout = rd;
			}
			SetProxy(param, 1);
			return new Rya(param);
		}
		#endregion
	}
	#endregion

	#region ResourceRequestBuilder
	internal class ResourceRequestBuilder : RequestBuilderBase
	{
		#region CreateRequest
		internal static Rya CreateRequest<T>(T model, string url, Rqv rep, int pi, Rqz ct) where T : Models.IOb
		{
			var linkct = Rqz.CreateLinkedTokenSource(ct.Token);

			var param = new Rym(Common.SharedCookies.Container, Common.Ind.Rm.Cookies, url)
			{
				Accept = Eql.G,
				UserAgent = Common.Ind.Rm.UserAgent,
				Progress = (v, t) =>
				{
					Common.DownloadProgress.Dpm(rep, pi, url, v, t, linkct);
					Common.ByteArrivalWatch.Mark(v);
				},
				EndRead = l => { Common.DownloadProgress.End(rep, pi, l, linkct); },
				CancellationTokenSource = linkct,
				SetHostFirst = true,
				AllowAutoRedirect = true,
				UseHttp2 = Models.Ykre.M,
				AllowStatusCode = Common.StatusCodeRules.GetAllowedCodes()
			};
			SetReferer(param, model.PageUrl);
			// Resources get twice the timeout of pages, style sheets and scripts.
			param.DownloadTimeout = Rrgm.A() * 2;
			SetProxy(param, 4);

			return new Rya(param);
		}
		#endregion
	}
	#endregion

	#region ScriptRequestBuilder
	internal class ScriptRequestBuilder : RequestBuilderBase
	{
		#region CreateRequest
		internal static Rya CreateRequest<T>(T model, string url, Rqv rep, int pi, Rqz ct) where T : Models.IOb
		{
			var linkct = Rqz.CreateLinkedTokenSource(ct.Token);

			var param = new Rym(Common.SharedCookies.Container, Common.Ind.Rm.Cookies, url)
			{
				Accept = Eql.G,
				UserAgent = Common.Ind.Rm.UserAgent,
				Progress = (v, t) =>
				{
					Common.DownloadProgress.Dpm(rep, pi, url, v, t, linkct);
					Common.ByteArrivalWatch.Mark(v);
				},
				EndRead = l => { Common.DownloadProgress.End(rep, pi, l, linkct); },
				CancellationTokenSource = linkct,
				SetHostFirst = true,
				AllowAutoRedirect = true,
				UseHttp2 = Models.Ykre.M,
				AllowStatusCode = Common.StatusCodeRules.GetAllowedCodes()
			};
			SetReferer(param, model.PageUrl);
			param.DownloadTimeout = Rrgm.A();
			SetProxy(param, 3);

			return new Rya(param);
		}
		#endregion
	}
	#endregion

	#region PageRequestBuilder
	internal class PageRequestBuilder : RequestBuilderBase
	{
		#region CreateRequest
		internal static Rya CreateRequest(Models.QueuedPageRequest md, string url, Rqv rep, int pi, Rqz ct)
		{
			var linkct = Rqz.CreateLinkedTokenSource(ct.Token);
			var param = new Rym(Common.SharedCookies.Container, Common.Ind.Rm.Cookies, url)
			{
				Accept = Ppaao.E3,
				UserAgent = Common.Ind.Rm.UserAgent,
				Progress = (v, t) =>
				{
					Common.DownloadProgress.Dpm(rep, pi, url, v, t, linkct);
					Common.ByteArrivalWatch.Mark(v);
				},
				EndRead = l => { Common.DownloadProgress.End(rep, pi, l, linkct); },
				CancellationTokenSource = linkct,
				SetHostFirst = true,
				AllowAutoRedirect = md.B.LinkFrom != 20,
				UseHttp2 = Models.Ykre.M,
				AllowStatusCode = Common.StatusCodeRules.GetAllowedCodes()
			};
			SetRefererIfUnset(param, url);
			param.DownloadTimeout = Rrgm.A();
			SetProxy(param, 1);
			return new Rya(param);
		}
		#endregion
	}
	#endregion
}
