namespace Tool.Handler
{
	/// <summary>
	/// Checksum progress format: items, first, last and total.
	/// </summary>
	internal static class ChecksumProgressFormat
	{
		internal const string Value = "Checksums of the {0} {1}-{2}/{3}";
	}
}
