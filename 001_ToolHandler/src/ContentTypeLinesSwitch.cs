namespace Tool.Handler
{
	/// <summary>
	/// When off, ContentTypeLineBuilder.BuildLines writes no content-type lines.
	/// </summary>
	internal static class ContentTypeLinesSwitch
	{
		internal const bool Enabled = true;
	}
}
