namespace Tool.Handler
{
	/// <summary>
	/// Stand-in for a table of this commit that is missing; it holds no entries.
	/// </summary>
	internal class Txih
	{
		internal int[] H(object a) => new int[0];
	}
}
