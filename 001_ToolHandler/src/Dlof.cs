namespace Tool.Handler
{
	/// <summary>
	/// Table source for Yot; no table of the commit holds it.
	/// </summary>
	internal class Dlof
	{
		internal int[] Dw() => new int[0];
	}
}
