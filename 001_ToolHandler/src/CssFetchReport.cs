using System;

namespace Tool.Handler
{
	/// <summary>
	/// Fetch reports.
	/// </summary>
	internal static class CssFetchReport
	{
		/// <summary>Told of every css fetch: success and address; null for none.</summary>
		internal static Action<bool, string> OnFetched { get; set; }
	}
}
