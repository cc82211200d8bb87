namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Hbp.A in mode 3; true runs the check.
	/// </summary>
	internal static class Lyp
	{
		internal const bool J0 = true;
	}
}
