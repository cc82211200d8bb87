namespace Tool.Handler
{
	/// <summary>
	/// Path formats.
	/// </summary>
	internal static class Dfvv
	{
		/// <summary>{0} data folder, {1} name.</summary>
		internal const string A = "{0}{1}";
	}
}
