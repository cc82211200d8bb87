using System;

namespace Tool.Handler
{
	/// <summary>
	/// Notice shown after the output is written: time in ms, title and text; none when null.
	/// </summary>
	internal static class Mts
	{
		internal static Action<int, string, string> NtfNone { get; set; }
	}
}
