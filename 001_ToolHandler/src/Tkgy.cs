namespace Tool.Handler
{
	/// <summary>
	/// Table source that holds no entries.
	/// </summary>
	internal class Tkgy
	{
		internal int[] R() => new int[0];
	}
}
