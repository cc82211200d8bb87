namespace Tool.Handler
{
	/// <summary>
	/// Value whose hash Ds checks.
	/// </summary>
	internal static class Yzu
	{
		internal static string Ff { get; set; }
	}
}
