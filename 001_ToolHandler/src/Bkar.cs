namespace Tool.Handler
{
	/// <summary>
	/// Table source for Udvm; no table of the commit holds it.
	/// </summary>
	internal class Bkar
	{
		internal int[] J() => new int[0];
	}
}
