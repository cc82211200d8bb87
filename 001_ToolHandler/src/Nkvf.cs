namespace Tool.Handler
{
	/// <summary>
	/// Whether Cec.D writes the script files.
	/// </summary>
	internal static class Nkvf
	{
		internal static bool H { get; set; } = true;
	}
}
