namespace Tool.Handler
{
	/// <summary>
	/// Prepares the task database (TaskDatabaseSetup.Initialize).
	/// </summary>
	internal static class Tfpk
	{
		internal static void C() { }
	}
}
