namespace Tool.Handler
{
	/// <summary>
	/// Progress format: stage, first, last, count and address.
	/// </summary>
	internal static class Hxl
	{
		internal const string V = "{0} ({1}-{2}/{3}) {4}";
	}
}
