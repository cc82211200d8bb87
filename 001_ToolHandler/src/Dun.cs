namespace Tool.Handler
{
	/// <summary>
	/// Option codes.
	/// </summary>
	internal static class Dun
	{
		/// <summary>Same domain only.</summary>
		internal const string S = "samedomain";
	}
}
