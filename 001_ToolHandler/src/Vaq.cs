namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Smwhp.A; true runs the check.
	/// </summary>
	internal static class Vaq
	{
		internal const bool O = true;
	}
}
