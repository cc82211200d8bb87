namespace Tool.Handler
{
	/// <summary>
	/// Accept headers.
	/// </summary>
	internal static class Eql
	{
		/// <summary>Any content.</summary>
		internal const string G = "*/*";
	}
}
