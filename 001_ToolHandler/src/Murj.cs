namespace Tool.Handler
{
	/// <summary>
	/// Selector of the link elements that Oun.A sorts.
	/// </summary>
	internal static class Murj
	{
		internal const string B = "link";
	}
}
