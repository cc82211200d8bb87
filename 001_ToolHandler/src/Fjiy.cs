namespace Tool.Handler
{
	/// <summary>
	/// Table source for Vmaa; no table of the commit holds it.
	/// </summary>
	internal class Fjiy
	{
		internal int[] K() => new int[0];
	}
}
