namespace Tool.Handler
{
	/// <summary>
	/// Comment line of a request: {0} method label, {1} path.
	/// </summary>
	internal static class Sdsj
	{
		internal const string X = "# {0} {1}";
	}
}
