namespace Tool.Handler
{
	/// <summary>
	/// Content types.
	/// </summary>
	internal static class Euf
	{
		/// <summary>Style sheets.</summary>
		internal const string T6 = "text/css";
	}
}
