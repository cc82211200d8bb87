namespace Tool.Handler
{
	/// <summary>
	/// Shortest length of the entry of Ckqc.U that Fjs accepts.
	/// </summary>
	internal static class Ygk
	{
		internal const int Kh = 10;
	}
}
