namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class Httfm
	{
		internal const string C9 = ".webp";
	}
}
