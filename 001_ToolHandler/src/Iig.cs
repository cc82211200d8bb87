namespace Tool.Handler
{
	/// <summary>
	/// Prepares the bf database (TaskDatabaseSetup.Initialize).
	/// </summary>
	internal static class Iig
	{
		internal static void Q1() { }
	}
}
