namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Cec.WriteStyleSheets; 1 runs the check.
	/// </summary>
	internal static class Ltnwp
	{
		internal const int We = 1;
	}
}
