namespace Tool.Handler
{
	/// <summary>
	/// Registration stamp; 0 while the copy is not registered, which makes CSS parsing skip rules at random.
	/// </summary>
	internal static class Mxi
	{
		internal static long A { get; set; }
	}
}
