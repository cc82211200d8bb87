namespace Tool.Handler
{
	/// <summary>
	/// Download progress format: stage, first, last, count and address.
	/// </summary>
	internal static class Nura
	{
		internal const string Y = "{0} ({1}-{2}/{3}) {4}";
	}
}
