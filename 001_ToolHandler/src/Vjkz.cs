namespace Tool.Handler
{
	/// <summary>
	/// Step of JobInitializer.Initialize before the site host list is built.
	/// </summary>
	internal static class Vjkz
	{
		internal static void Z() { }
	}
}
