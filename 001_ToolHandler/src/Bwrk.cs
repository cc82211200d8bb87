namespace Tool.Handler
{
	/// <summary>
	/// Table source read through Paaz.A; no table of the commit holds it.
	/// </summary>
	internal class Bwrk
	{
		internal int[] V() => new int[0];
	}
}
