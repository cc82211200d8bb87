namespace Tool.Handler
{
	/// <summary>
	/// Table source for Glgs; it holds no entries.
	/// </summary>
	internal class Cemw
	{
		internal int[] F() => new int[0];
	}
}
