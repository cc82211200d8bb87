using System.Threading;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Request counter of a job.
	/// </summary>
	internal class RequestCounter
	{
		private long _n;
		internal RequestCounter(long n) { _n = n; }
		/// <summary>Counts one request.</summary>
		internal void AddRequest(Cts cts) => Interlocked.Increment(ref _n);
	}
}
