namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by FileNameFinalizer.
	/// </summary>
	internal static class Ywll
	{
		internal static string[] A() => new string[0];
	}
}
