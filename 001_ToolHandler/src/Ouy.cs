namespace Tool.Handler
{
	/// <summary>
	/// Stamp read once by Jkum.V.
	/// </summary>
	internal static class Ouy
	{
		internal static long Rg { get; set; }
	}
}
