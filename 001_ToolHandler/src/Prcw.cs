namespace Tool.Handler
{
	/// <summary>
	/// Checksum progress format: items, first, last and total.
	/// </summary>
	internal static class Prcw
	{
		internal const string Ai = "Checksums of the {0} {1}-{2}/{3}";
	}
}
