using System.Threading;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Request counter of a job.
	/// </summary>
	internal class Ognm
	{
		private long _n;
		internal Ognm(long n) { _n = n; }
		/// <summary>Counts one request.</summary>
		internal void Jp(Cts cts) => Interlocked.Increment(ref _n);
	}
}
