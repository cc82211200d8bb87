using System;

namespace Tool.Handler
{
	/// <summary>
	/// The current time, in Unix seconds, that licence tokens must end after.
	/// </summary>
	internal static class Itsm
	{
		internal static long A11 => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
	}
}
