namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Hcyiv.A; true runs the check.
	/// </summary>
	internal static class Zkbv
	{
		internal const bool R4 = true;
	}
}
