namespace Tool.Handler
{
	/// <summary>
	/// Last step of TaskSettingsInitializer.InitializeAll.
	/// </summary>
	internal static class Onji
	{
		internal static void Fc() { }
	}
}
