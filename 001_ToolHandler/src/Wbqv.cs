namespace Tool.Handler
{
	/// <summary>
	/// Longest allowed save path; Wiug sets it from the output folder.
	/// </summary>
	internal static class Wbqv
	{
		internal static int A { get; set; } = 247;
	}
}
