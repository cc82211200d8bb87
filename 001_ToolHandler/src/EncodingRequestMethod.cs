using RestSharp;

namespace Tool.Handler
{
	/// <summary>
	/// Method of the request that reads the site's encoding.
	/// </summary>
	internal static class EncodingRequestMethod
	{
		internal const Method Value = Method.Get;
	}
}
