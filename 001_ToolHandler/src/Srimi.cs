namespace Tool.Handler
{
	/// <summary>
	/// Counter compared with Begq.G by Cec before processing.
	/// </summary>
	internal static class Srimi
	{
		internal static int Nc { get; set; }
	}
}
