// Stand-in for the maker's DxRestSharp library: RestHelper, one request with default options.
using System.Threading.Tasks;
using RestSharp;

namespace DxRestSharp
{
	public static class RestHelper
	{
		/// <summary>
		/// Sends one request of the given method to url; a non-empty body goes as JSON.
		/// </summary>
		public static Task<RestResponse> Exe(Method method, string url, string body)
		{
			var r = new RestRequest(url, method);
			if(!string.IsNullOrEmpty(body))
			{
				r.AddStringBody(body, DataFormat.Json);
			}
			return new HttpRequest(new HttpParam()).Send(r);
		}
	}
}
