using System.Threading;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Byte counter of a job (Cts.A).
	/// </summary>
	internal class JobByteCounter
	{
		private long _bytes;
		internal JobByteCounter(long n) { _bytes = n; }
		/// <summary>Adds the length of one response body.</summary>
		internal void AddBytes(int len, Cts cts) => Interlocked.Add(ref _bytes, len);
	}
}
