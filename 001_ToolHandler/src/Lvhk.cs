namespace Tool.Handler
{
	/// <summary>
	/// Table read by Fha; not in this copy, so it is empty.
	/// </summary>
	internal class Lvhk
	{
		internal int[] Al() => new int[0];
	}
}
