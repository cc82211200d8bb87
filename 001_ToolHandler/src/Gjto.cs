namespace Tool.Handler
{
	/// <summary>
	/// Length the entry of Nlcf.Ix must exceed for Lsmy to run.
	/// </summary>
	internal static class Gjto
	{
		internal const int Lz = 8;
	}
}
