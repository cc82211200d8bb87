namespace Tool.Handler
{
	/// <summary>
	/// Extension of a file of unknown type.
	/// </summary>
	internal static class Ybqrg
	{
		internal const string Y = ".bin";
	}
}
