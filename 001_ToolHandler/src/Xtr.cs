namespace Tool.Handler
{
	/// <summary>
	/// Prepares the id statistics table (TaskDatabaseSetup.Initialize).
	/// </summary>
	internal static class Xtr
	{
		internal static void Z() { }
	}
}
