namespace Tool.Handler
{
	/// <summary>
	/// Prepares a database of TaskDatabaseSetup.Initialize.
	/// </summary>
	internal static class Nmro
	{
		internal static void U() { }
	}
}
