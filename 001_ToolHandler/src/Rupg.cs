using System.Threading;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Byte counter of a job (Cts.A).
	/// </summary>
	internal class Rupg
	{
		private long _n;
		internal Rupg(long n) { _n = n; }
		/// <summary>Adds the length of one response body.</summary>
		internal void Jp(int len, Cts cts) => Interlocked.Add(ref _n, len);
	}
}
