namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Dhvs.A; true runs the check.
	/// </summary>
	internal static class Tmb
	{
		internal const bool Yg = true;
	}
}
