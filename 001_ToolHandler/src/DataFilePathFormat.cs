namespace Tool.Handler
{
	/// <summary>
	/// Path formats.
	/// </summary>
	internal static class DataFilePathFormat
	{
		/// <summary>{0} data folder, {1} name.</summary>
		internal const string Value = "{0}{1}";
	}
}
