using System.Threading;

namespace Tool.Handler
{
	/// <summary>
	/// Bytes received in the current run.
	/// </summary>
	internal static class Cth
	{
		private static long _n;

		/// <summary>Bytes so far.</summary>
		internal static long N => Interlocked.Read(ref _n);

		internal static void Ad(long len)
		{
			Interlocked.Add(ref _n, len);
		}

		/// <summary>Starts a new count.</summary>
		internal static void In()
		{
			Interlocked.Exchange(ref _n, 0);
		}
	}
}
