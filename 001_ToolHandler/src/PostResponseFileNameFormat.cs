namespace Tool.Handler
{
	/// <summary>
	/// File name of a POST response: {0} file name, {1} query/payload hash.
	/// </summary>
	internal static class PostResponseFileNameFormat
	{
		internal const string Value = "{0}_post_{1}";
	}
}
