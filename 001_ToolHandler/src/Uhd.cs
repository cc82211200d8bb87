namespace Tool.Handler
{
	/// <summary>
	/// Translation progress: {0} label, {1} current, {2} total.
	/// </summary>
	internal static class Uhd
	{
		internal const string Yt = "{0} {1}/{2}";
	}
}
