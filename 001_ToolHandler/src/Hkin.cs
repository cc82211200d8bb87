namespace Tool.Handler
{
	/// <summary>
	/// Table read by Yte; not in this copy, so it is empty.
	/// </summary>
	internal class Hkin
	{
		internal int[] G() => new int[0];
	}
}
