namespace Tool.Handler
{
	/// <summary>
	/// Run by Hoil.C once pages and their resources are stored.
	/// </summary>
	internal static class Nwbs
	{
		internal static void B() { }
	}
}
