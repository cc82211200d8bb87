namespace Tool.Handler
{
	/// <summary>
	/// Switch for the licence check of Cec.A; 1 runs the check.
	/// </summary>
	internal static class Ltnwp
	{
		internal const int We = 1;
	}
}
