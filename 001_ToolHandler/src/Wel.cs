namespace Tool.Handler
{
	/// <summary>
	/// Stand-in for a table of this commit that is missing; it holds no entries.
	/// </summary>
	internal class Wel
	{
		internal int[] E() => new int[0];
	}
}
