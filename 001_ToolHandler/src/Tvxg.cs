namespace Tool.Handler
{
	/// <summary>
	/// Stand-in for a table of this commit that is missing (read through Yjxyv.A); it holds no entries.
	/// </summary>
	internal class Tvxg
	{
		internal int[] N() => new int[0];
	}
}
