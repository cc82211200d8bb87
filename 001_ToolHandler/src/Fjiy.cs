namespace Tool.Handler
{
	/// <summary>
	/// Table source for Vmaa; it holds no entries.
	/// </summary>
	internal class Fjiy
	{
		internal int[] K() => new int[0];
	}
}
