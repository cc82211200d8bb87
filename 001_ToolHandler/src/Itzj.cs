namespace Tool.Handler
{
	/// <summary>
	/// Key of a status and location pair.
	/// </summary>
	internal static class Itzj
	{
		internal const string X = "{0}\t{1}";
	}
}
