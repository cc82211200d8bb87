namespace Tool.Handler
{
	/// <summary>
	/// While false, Ykhd.A keeps only half of the script rows (trial).
	/// </summary>
	internal static class Njgq
	{
		internal static bool C { get; set; }
	}
}
