namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (svg).
	/// </summary>
	internal static class Rijg
	{
		internal const string Di = ".svg";
	}
}
