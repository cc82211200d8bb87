namespace Tool.Handler
{
	/// <summary>
	/// Name of the saved response of a GET address: name and query/payload hash.
	/// </summary>
	internal static class Oerp
	{
		internal const string Km = "{0}_get_{1}";
	}
}
