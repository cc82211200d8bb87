namespace Tool.Handler
{
	/// <summary>
	/// Label of a POST address.
	/// </summary>
	internal static class PostMethodLabel
	{
		internal const string Value = "POST";
	}
}
