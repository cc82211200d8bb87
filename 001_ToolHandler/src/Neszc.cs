namespace Tool.Handler
{
	/// <summary>
	/// Format of the file of recorded rewrites in the data folder.
	/// </summary>
	internal static class Neszc
	{
		internal const string K = "{0}wv.dat";
	}
}
