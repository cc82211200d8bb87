using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace Tool.Handler
{
	/// <summary>
	/// Runs a request unless it is cancelled; a cancelled or failed request gives the stand-in
	/// response of nf.
	/// </summary>
	internal static class Ugzi
	{
		private static readonly ConcurrentDictionary<string, Task<RestResponse>> Rs = new ConcurrentDictionary<string, Task<RestResponse>>();

		/// <summary>
		/// Like B2, but callers asking for the same url at the same time share one request.
		/// </summary>
		internal static async Task<RestResponse> B1(string url, Func<Task<RestResponse>> f, Func<RestResponse> nf, CancellationTokenSource ct)
		{
			if (ct.IsCancellationRequested) return nf();
			var t = Rs.GetOrAdd(url, _ => B2(url, f, nf, ct));
			try
			{
				return await t;
			}
			finally
			{
				Rs.TryRemove(url, out _);
			}
		}

		internal static async Task<RestResponse> B2(string url, Func<Task<RestResponse>> f, Func<RestResponse> nf, CancellationTokenSource ct)
		{
			if (ct.IsCancellationRequested) return nf();
			try
			{
				return await f() ?? nf();
			}
			catch (OperationCanceledException)
			{
				return nf();
			}
		}
	}
}
