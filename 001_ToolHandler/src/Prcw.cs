namespace Tool.Handler
{
	/// <summary>
	/// Checksum progress format: stage, first, last and total.
	/// </summary>
	internal static class Prcw
	{
		internal const string Ai = "{0} {1}-{2}/{3}";
	}
}
