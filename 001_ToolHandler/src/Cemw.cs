namespace Tool.Handler
{
	/// <summary>
	/// Table source for Glgs; no table of the commit holds it.
	/// </summary>
	internal class Cemw
	{
		internal int[] F() => new int[0];
	}
}
