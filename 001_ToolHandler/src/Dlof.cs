namespace Tool.Handler
{
	/// <summary>
	/// Table source for Yot; it holds no entries.
	/// </summary>
	internal class Dlof
	{
		internal int[] Dw() => new int[0];
	}
}
