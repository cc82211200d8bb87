namespace Tool.Handler
{
	/// <summary>
	/// Table source for Vhsg.Gp; it holds no entries.
	/// </summary>
	internal class Eem
	{
		internal int[] D() => new int[0];
	}
}
