namespace Tool.Handler
{
	/// <summary>
	/// Path formats.
	/// </summary>
	internal static class TempFileFullPathFormat
	{
		/// <summary>{0} temp root, {1} folder, {2} file name.</summary>
		internal const string Value = "{0}{1}{2}";
	}
}
