namespace Tool.Handler
{
	/// <summary>
	/// Rule line: query/payload hash and status.
	/// </summary>
	internal static class Mclu
	{
		internal const string Y = "{0}\t{1}";
	}
}
