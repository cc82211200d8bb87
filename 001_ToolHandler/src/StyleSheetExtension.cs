namespace Tool.Handler
{
	/// <summary>
	/// Text file extension (css) handled as text by OutputFileWriter.CopyToOutput.
	/// </summary>
	internal static class StyleSheetExtension
	{
		internal const string Value = ".css";
	}
}
