namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class Lhng
	{
		internal const string K = ".jpg";
	}
}
