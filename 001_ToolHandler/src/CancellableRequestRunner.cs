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
	internal static class CancellableRequestRunner
	{
		private static readonly ConcurrentDictionary<string, Task<RestResponse>> PendingRequests = new ConcurrentDictionary<string, Task<RestResponse>>();

		/// <summary>
		/// Like B2, but callers asking for the same url at the same time share one request.
		/// </summary>
		internal static async Task<RestResponse> RunShared(string url, Func<Task<RestResponse>> f, Func<RestResponse> nf, CancellationTokenSource ct)
		{
			if (ct.IsCancellationRequested) return nf();
			var t = PendingRequests.GetOrAdd(url, _ => Run(url, f, nf, ct));
			try
			{
				return await t;
			}
			finally
			{
				PendingRequests.TryRemove(url, out _);
			}
		}

		internal static async Task<RestResponse> Run(string url, Func<Task<RestResponse>> f, Func<RestResponse> nf, CancellationTokenSource ct)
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
