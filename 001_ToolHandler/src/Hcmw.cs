namespace Tool.Handler
{
	/// <summary>
	/// Table read by Hiae.As; not in this copy, so it is empty.
	/// </summary>
	internal class Hcmw
	{
		internal int[] Sm() => new int[0];
	}
}
