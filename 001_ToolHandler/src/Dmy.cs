namespace Tool.Handler
{
	/// <summary>
	/// Log formats.
	/// </summary>
	internal static class Dmy
	{
		/// <summary>{0} is the text.</summary>
		internal const string Q = "{0}";
	}
}
