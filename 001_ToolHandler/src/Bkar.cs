namespace Tool.Handler
{
	/// <summary>
	/// Table source for Udvm; it holds no entries.
	/// </summary>
	internal class Bkar
	{
		internal int[] J() => new int[0];
	}
}
