namespace Tool.Handler
{
	/// <summary>
	/// Replacement of Epj.Zx.
	/// </summary>
	internal static class Vsev
	{
		internal const string T = " ";
	}
}
