namespace Tool.Handler
{
	/// <summary>
	/// Key that stands for a missing query/payload hash.
	/// </summary>
	internal static class Grot
	{
		internal const string M = "";
	}
}
