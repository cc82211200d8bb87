namespace Tool.Handler
{
	/// <summary>
	/// When false, JavaScriptHandler stops after Sbf.
	/// </summary>
	internal static class Wzmb
	{
		internal const bool U = true;
	}
}
