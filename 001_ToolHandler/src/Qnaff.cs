namespace Tool.Handler
{
	/// <summary>
	/// Trial limit of L1.A (link depth).
	/// </summary>
	internal static class Qnaff
	{
		internal const int E4 = 2;
	}
}
