namespace Tool.Handler {
	/// <summary>
	/// Header of an upload by Pre.B; null while none is set, and then nothing is sent.
	/// </summary>
	internal static class Jvq
	{
		internal static Pfby H { get; set; }
		internal static Pfby A() => H;
	}
}
