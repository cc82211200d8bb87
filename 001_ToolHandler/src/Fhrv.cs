namespace Tool.Handler
{
	/// <summary>
	/// Path formats.
	/// </summary>
	internal static class Fhrv
	{
		/// <summary>{0} data folder, {1} file hash.</summary>
		internal const string V9 = "{0}{1}.dat";
	}
}
