namespace Tool.Handler
{
	/// <summary>
	/// Sorting progress format (step number).
	/// </summary>
	internal static class Kntsu
	{
		internal const string O7 = "Sorting links, step {0} of 8: background pictures";
	}
}
