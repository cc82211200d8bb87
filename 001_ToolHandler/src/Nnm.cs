namespace Tool.Handler
{
	/// <summary>
	/// Log format when a request failed: message and address.
	/// </summary>
	internal static class Nnm
	{
		internal const string Mc = "{0}: {1}";
	}
}
