namespace Tool.Handler
{
	/// <summary>
	/// When false, Jcwa.A returns at most one random page.
	/// </summary>
	internal static class Xnjav
	{
		internal static bool Z { get; set; }
	}
}
