using System.Threading;

namespace Tool.Handler
{
	/// <summary>
	/// Bytes received in the current run.
	/// </summary>
	internal static class ReceivedByteCounter
	{
		private static long _bytes;

		/// <summary>Bytes so far.</summary>
		internal static long Total => Interlocked.Read(ref _bytes);

		internal static void Add(long len)
		{
			Interlocked.Add(ref _bytes, len);
		}

		/// <summary>Starts a new count.</summary>
		internal static void Reset()
		{
			Interlocked.Exchange(ref _bytes, 0);
		}
	}
}
