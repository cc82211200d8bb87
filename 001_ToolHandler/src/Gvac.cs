namespace Tool.Handler
{
	/// <summary>
	/// Index of the entry in Nlcf.Ix that Lsmy checks.
	/// </summary>
	internal static class Gvac
	{
		internal const int Zs = 0;
	}
}
