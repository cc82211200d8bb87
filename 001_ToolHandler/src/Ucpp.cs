namespace Tool.Handler
{
	/// <summary>
	/// Step of Inh.A after the start addresses are set.
	/// </summary>
	internal static class Ucpp
	{
		internal static void Y() { }
	}
}
