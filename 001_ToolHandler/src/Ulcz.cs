namespace Tool.Handler
{
	/// <summary>
	/// Stand-in for a table of this commit that is missing (read through Qgos.A); it holds no entries.
	/// </summary>
	internal class Ulcz
	{
		internal int[] Z() => new int[0];
	}
}
