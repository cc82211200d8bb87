namespace Tool.Handler
{
	/// <summary>
	/// Switch for the check of Omaj.A; true runs it.
	/// </summary>
	internal static class Vmed
	{
		internal const bool T7 = true;
	}
}
