namespace Tool.Handler
{
	/// <summary>
	/// Set once the site has been read in the Doi mode.
	/// </summary>
	internal static class Mljx
	{
		internal static bool RPU { get; set; }
	}
}
