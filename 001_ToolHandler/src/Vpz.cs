namespace Tool.Handler
{
	/// <summary>
	/// Run by Zqsh.Gpus when the authorization value is missing or short.
	/// </summary>
	internal static class Vpz
	{
		internal static void A() { }
	}
}
