namespace Tool.Handler
{
	/// <summary>
	/// Table source read through Unjp.A; no table of the commit holds it.
	/// </summary>
	internal class Cvlz
	{
		internal int[] Eq() => new int[0];
	}
}
