namespace Tool.Handler
{
	/// <summary>
	/// Start delay in seconds; zero or less means none.
	/// </summary>
	internal static class Thgo
	{
		internal static int Nj { get; set; }
	}
}
