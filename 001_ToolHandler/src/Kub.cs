namespace Tool.Handler
{
	/// <summary>
	/// True while MirrorOutputStage writes the finished site out.
	/// </summary>
	internal static class Kub
	{
		internal static bool C { get; set; } = true;
	}
}
