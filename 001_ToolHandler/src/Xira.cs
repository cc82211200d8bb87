namespace Tool.Handler
{
	/// <summary>
	/// Machine code sent to the registration service.
	/// </summary>
	internal static class Xira
	{
		internal static string Ft() => Sgst.K;
	}
}
