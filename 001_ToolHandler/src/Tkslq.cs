namespace Tool.Handler
{
	/// <summary>
	/// When off, ContentTypeLineBuilder.BuildLines writes no content-type lines.
	/// </summary>
	internal static class Tkslq
	{
		internal const bool J = true;
	}
}
