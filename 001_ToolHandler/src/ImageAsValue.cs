namespace Tool.Handler
{
	/// <summary>
	/// Link markers.
	/// </summary>
	internal static class ImageAsValue
	{
		/// <summary>"as" value of an image.</summary>
		internal const string Value = "image";
	}
}
