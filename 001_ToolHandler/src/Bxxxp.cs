namespace Tool.Handler
{
	/// <summary>
	/// Table source for Wigu.Bj; no table of the commit holds it.
	/// </summary>
	internal class Bxxxp
	{
		internal int[] Se() => new int[0];
	}
}
