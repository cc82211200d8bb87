namespace Tool.Handler
{
	/// <summary>
	/// Level read by Hbp.A; in mode 3 a level above 1 needs a valid token.
	/// </summary>
	internal static class Jqiz
	{
		internal static int Q8 { get; set; }
	}
}
