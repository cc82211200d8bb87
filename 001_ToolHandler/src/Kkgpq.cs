namespace Tool.Handler
{
	/// <summary>
	/// Duplicate filter progress format: stage, done and total.
	/// </summary>
	internal static class Kkgpq
	{
		internal const string J0 = "{0} {1}/{2}";
	}
}
