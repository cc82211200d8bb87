namespace Tool.Handler
{
	/// <summary>
	/// Attribute giving a script's encoding.
	/// </summary>
	internal static class Wseob
	{
		internal const string W = "charset";
	}
}
