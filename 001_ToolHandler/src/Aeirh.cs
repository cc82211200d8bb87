using System;
using System.Net;
using RestSharp;

namespace Tool.Handler
{
	/// <summary>
	/// Fallback fetch through the system proxy, handed to Mpxy when one is configured.
	/// </summary>
	internal static class Aeirh
	{
		/// <summary>Probe address used to ask the system which proxy applies.</summary>
		private static readonly Uri P = new Uri("http://example.com/");

		/// <summary>True when the system names a proxy for plain web requests.</summary>
		internal static bool A1()
		{
			var px = WebRequest.DefaultWebProxy;
			return px != null && !px.IsBypassed(P) && px.GetProxy(P) != P;
		}

		/// <summary>GET of ur through the system proxy; true only for a successful answer.</summary>
		internal static bool B(string ur, bool ct, out RestResponse m)
		{
			m = null;
			try
			{
				var c = new RestClient(new RestClientOptions(ur) { Proxy = WebRequest.DefaultWebProxy, FollowRedirects = ct });
				m = c.ExecuteGet(new RestRequest());
				return m.IsSuccessful;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
