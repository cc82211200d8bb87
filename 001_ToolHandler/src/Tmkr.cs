namespace Tool.Handler
{
	/// <summary>
	/// Default file name of a response: {0} file name, {1} query/payload hash.
	/// </summary>
	internal static class Tmkr
	{
		internal const string Na = "{0}_{1}";
	}
}
