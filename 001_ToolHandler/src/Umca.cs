namespace Tool.Handler
{
	/// <summary>
	/// File name of a POST response: {0} file name, {1} query/payload hash.
	/// </summary>
	internal static class Umca
	{
		internal const string Xw = "{0}_post_{1}";
	}
}
