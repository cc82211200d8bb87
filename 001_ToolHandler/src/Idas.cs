namespace Tool.Handler
{
	/// <summary>
	/// Switch for the check of Ds.Ej; 1 runs the check, any other value stops the scan.
	/// </summary>
	internal static class Idas
	{
		internal const int Z = 1;
	}
}
