namespace Tool.Handler
{
	/// <summary>
	/// Table source that holds no entries.
	/// </summary>
	internal class Txih
	{
		internal int[] H(object a) => new int[0];
	}
}
