namespace Tool.Handler
{
	/// <summary>
	/// Stands in for the hash cut from an address.
	/// </summary>
	internal static class CutHashPlaceholder
	{
		internal const string Value = "*";
	}
}
