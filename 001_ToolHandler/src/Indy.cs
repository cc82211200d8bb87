namespace Tool.Handler
{
	/// <summary>
	/// Value returned by Evy.B; 0 while nothing is set.
	/// </summary>
	internal static class Indy
	{
		internal static int V { get; set; }
		internal static int N5() => V;
	}
}
