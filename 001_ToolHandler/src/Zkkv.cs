namespace Tool.Handler
{
	/// <summary>
	/// Trial limit of L1.A (link depth).
	/// </summary>
	internal static class Zkkv
	{
		internal const int Xb = 3;
	}
}
