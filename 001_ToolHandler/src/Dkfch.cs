using System;

namespace Tool.Handler
{
	/// <summary>
	/// Current time stamp.
	/// </summary>
	internal static class Dkfch
	{
		internal static long F => DateTime.Now.Ticks;
	}
}
