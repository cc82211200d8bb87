namespace Tool.Handler
{
	/// <summary>
	/// Duplicate filter progress format: items, done and total.
	/// </summary>
	internal static class Kkgpq
	{
		internal const string J0 = "Grouping the {0} by query {1}/{2}";
	}
}
