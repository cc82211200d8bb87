namespace Tool.Handler
{
	/// <summary>
	/// Lower bound (exclusive) of the stamp accepted by Jkum.N.
	/// </summary>
	internal static class Oxoq
	{
		internal const long E = 0L;
	}
}
