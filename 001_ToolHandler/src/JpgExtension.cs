namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class JpgExtension
	{
		internal const string Value = ".jpg";
	}
}
