namespace Tool.Handler
{
	/// <summary>
	/// Replacement of Yglc.B.
	/// </summary>
	internal static class Zxkhm
	{
		internal const string Np = "\n";
	}
}
