namespace Tool.Handler
{
	/// <summary>
	/// Registration flag; while false, Lsmy drops links at random.
	/// </summary>
	internal static class Hrs
	{
		internal static bool C { get; set; }
	}
}
