namespace Tool.Handler
{
	/// <summary>
	/// Value handed to Cdzl.Jk by Bgyi.V, read afresh each time.
	/// </summary>
	internal static class Kdcqn
	{
		internal static int Hs { get; set; }
	}
}
