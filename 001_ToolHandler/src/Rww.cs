namespace Tool.Handler
{
	/// <summary>
	/// Text file extension (css) handled as text by Tvsl.A1.
	/// </summary>
	internal static class Rww
	{
		internal const string Kd = ".css";
	}
}
