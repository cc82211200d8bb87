namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class FileNameListSeparator
	{
		/// <summary>Separator of file names.</summary>
		internal const char Value = ',';
	}
}
