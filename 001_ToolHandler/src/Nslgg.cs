namespace Tool.Handler
{
	/// <summary>
	/// While null, Nftl keeps only part of the style sheet links (trial).
	/// </summary>
	internal static class Nslgg
	{
		internal static object Zn { get; set; }
	}
}
