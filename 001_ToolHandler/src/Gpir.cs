namespace Tool.Handler
{
	/// <summary>
	/// Run by Dhvs.A after the download step, whatever its result.
	/// </summary>
	internal static class Gpir
	{
		internal static void Act() { }
	}
}
