namespace Tool.Handler
{
	/// <summary>
	/// Step run by Cec.WriteContent before a marked file is written.
	/// </summary>
	internal static class Svi
	{
		internal static void A() { }
	}
}
