using System;

namespace Tool.Handler
{
	/// <summary>
	/// Run when the parallel downloads of PageRowDownloader end.
	/// </summary>
	internal static class Nrpk
	{
		internal static Action Ok { get; set; } = () => { };
	}
}
