namespace Tool.Handler
{
	/// <summary>
	/// Table source for AftJy; it holds no entries.
	/// </summary>
	internal class Cwcjq
	{
		internal int[] V4() => new int[0];
	}
}
