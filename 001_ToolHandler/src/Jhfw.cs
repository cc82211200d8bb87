namespace Tool.Handler
{
	/// <summary>
	/// Setup step run first by Inh.A.
	/// </summary>
	internal static class Jhfw
	{
		internal static void A() { }
	}
}
