namespace Tool.Handler
{
	/// <summary>
	/// Table source (read through Qgos.A) that holds no entries.
	/// </summary>
	internal class Ulcz
	{
		internal int[] Z() => new int[0];
	}
}
