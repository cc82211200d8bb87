namespace Tool.Handler
{
	/// <summary>
	/// Path formats.
	/// </summary>
	internal static class DatFilePathFormat
	{
		/// <summary>{0} data folder, {1} file hash.</summary>
		internal const string Value = "{0}{1}.dat";
	}
}
