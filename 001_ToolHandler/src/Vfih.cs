namespace Tool.Handler
{
	/// <summary>
	/// Progress text of Df.A.
	/// </summary>
	internal static class Vfih
	{
		internal const string M = "Storing file addresses";
	}
}
