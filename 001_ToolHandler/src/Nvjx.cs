namespace Tool.Handler
{
	/// <summary>
	/// While false, Hfof keeps only half of the rows (trial).
	/// </summary>
	internal static class Nvjx
	{
		internal static bool Ra { get; set; }
	}
}
