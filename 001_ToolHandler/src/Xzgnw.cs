namespace Tool.Handler
{
	/// <summary>
	/// Start of script addresses that are skipped.
	/// </summary>
	internal static class Xzgnw
	{
		internal const string Dv = "data:";
	}
}
