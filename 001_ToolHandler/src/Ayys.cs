namespace Tool.Handler
{
	/// <summary>
	/// Stop requests.
	/// </summary>
	internal static class Ayys
	{
		/// <summary>Non-null ends the run before the final step.</summary>
		internal static object R { get; set; }
	}
}
