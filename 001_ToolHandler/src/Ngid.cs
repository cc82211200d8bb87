namespace Tool.Handler
{
	/// <summary>
	/// Table read by Jh; not in this copy, so it is empty.
	/// </summary>
	internal class Ngid
	{
		internal int[] U() => new int[0];
	}
}
