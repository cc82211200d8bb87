namespace Tool.Handler
{
	/// <summary>
	/// Progress text after the scripts of Ds are stored.
	/// </summary>
	internal static class Tupj
	{
		internal const string Oi = "Script links stored";
	}
}
