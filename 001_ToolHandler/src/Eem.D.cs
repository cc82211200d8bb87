namespace Tool.Handler
{
	/// <summary>
	/// Table source for Vhsg.Gp; no table of the commit holds it. (Eem.cs of the first commit holds Znhi and Vhsg.)
	/// </summary>
	internal class Eem
	{
		internal int[] D() => new int[0];
	}
}
