namespace Tool.Handler
{
	/// <summary>
	/// Start delay in seconds; zero or less means none.
	/// </summary>
	internal static class StartDelaySetting
	{
		internal static int Seconds { get; set; }
	}
}
