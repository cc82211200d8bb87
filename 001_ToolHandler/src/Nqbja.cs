namespace Tool.Handler
{
	/// <summary>
	/// Run by Ksb.A when its check fails.
	/// </summary>
	internal static class Nqbja
	{
		internal static void K() { }
	}
}
