namespace Tool.Handler
{
	/// <summary>
	/// Link markers.
	/// </summary>
	internal static class Deth
	{
		/// <summary>"as" value of an image.</summary>
		internal const string J2 = "image";
	}
}
