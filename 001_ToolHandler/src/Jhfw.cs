namespace Tool.Handler
{
	/// <summary>
	/// Setup step run first by JobInitializer.Initialize.
	/// </summary>
	internal static class Jhfw
	{
		internal static void A() { }
	}
}
