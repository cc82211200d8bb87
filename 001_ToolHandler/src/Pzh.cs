namespace Tool.Handler
{
	/// <summary>
	/// Format of a token key: key part and stored part.
	/// </summary>
	internal static class Pzh
	{
		internal const string Dl = "{0}{1}";
	}
}
