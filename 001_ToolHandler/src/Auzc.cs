namespace Tool.Handler
{
	/// <summary>
	/// Table source for Zmbfu.Y8; no table of the commit holds it.
	/// </summary>
	internal class Auzc
	{
		internal int[] B() => new int[0];
	}
}
