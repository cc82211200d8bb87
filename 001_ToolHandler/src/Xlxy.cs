namespace Tool.Handler
{
	/// <summary>
	/// Table source that holds no entries.
	/// </summary>
	internal class Xlxy
	{
		internal int[] Y() => new int[0];
	}
}
