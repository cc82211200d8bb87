namespace Tool.Handler
{
	/// <summary>
	/// Table source for AftJy; no table of the commit holds it.
	/// </summary>
	internal class Cwcjq
	{
		internal int[] V4() => new int[0];
	}
}
