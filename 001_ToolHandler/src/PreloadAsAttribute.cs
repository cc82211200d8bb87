namespace Tool.Handler
{
	/// <summary>
	/// Attribute naming what a preload link is.
	/// </summary>
	internal static class PreloadAsAttribute
	{
		internal const string Value = "as";
	}
}
