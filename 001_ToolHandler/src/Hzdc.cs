namespace Tool.Handler
{
	/// <summary>
	/// Progress format: stage, first, last and count.
	/// </summary>
	internal static class Hzdc
	{
		internal const string F = "{0} ({1}-{2}/{3})";
	}
}
