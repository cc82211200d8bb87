namespace Tool.Handler
{
	/// <summary>
	/// Header lines.
	/// </summary>
	internal static class Eklwt
	{
		/// <summary>{0} payload hash, {1} content type.</summary>
		internal const string N = "{0}\t{1}";
	}
}
