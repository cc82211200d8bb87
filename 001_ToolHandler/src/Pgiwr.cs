namespace Tool.Handler
{
	/// <summary>
	/// Table read by Nihw; not in this copy, so it is empty.
	/// </summary>
	internal class Pgiwr
	{
		internal int[] Tj() => new int[0];
	}
}
