using RestSharp;

namespace Tool.Handler
{
	/// <summary>
	/// Method of the request that reads the site's encoding.
	/// </summary>
	internal static class Mcj
	{
		internal const Method T = Method.Get;
	}
}
