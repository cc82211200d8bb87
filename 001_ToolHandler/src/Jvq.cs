namespace Tool.Handler
{
	/// <summary>
	/// Header of an upload by Pre.B; null (set so) sends nothing.
	/// </summary>
	internal static class Jvq
	{
		internal static Pfby H { get; set; } = new Pfby();
		internal static Pfby A() => H;
	}
}
