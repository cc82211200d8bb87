using System;

namespace Tool.Handler
{
	/// <summary>
	/// Fetch reports.
	/// </summary>
	internal static class Babv
	{
		/// <summary>Told of every css fetch: success and address; null for none.</summary>
		internal static Action<bool, string> U { get; set; }
	}
}
