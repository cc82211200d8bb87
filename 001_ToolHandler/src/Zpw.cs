namespace Tool.Handler
{
	/// <summary>
	/// Joins regular-expression alternatives.
	/// </summary>
	internal static class Zpw
	{
		internal const string E = "|";
	}
}
