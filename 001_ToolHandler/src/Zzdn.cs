namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (png).
	/// </summary>
	internal static class Zzdn
	{
		internal const string X = ".png";
	}
}
