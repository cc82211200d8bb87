namespace Tool.Handler
{
	/// <summary>
	/// Step of Inh.A before the site host list is built.
	/// </summary>
	internal static class Vjkz
	{
		internal static void Z() { }
	}
}
