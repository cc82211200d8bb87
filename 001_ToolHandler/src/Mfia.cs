namespace Tool.Handler
{
	/// <summary>
	/// Replacement of a run of slashes.
	/// </summary>
	internal static class Mfia
	{
		internal const string Nm = "/";
	}
}
