namespace Tool.Handler
{
	/// <summary>
	/// Separator between the cookies of a cookie header.
	/// </summary>
	internal static class Lobxj
	{
		internal const string A = ";";
	}
}
