namespace Tool.Handler
{
	/// <summary>
	/// Trial page limit of L1.B.
	/// </summary>
	internal static class Zdva
	{
		internal const int Sl = 100;
	}
}
