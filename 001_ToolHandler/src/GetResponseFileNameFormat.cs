namespace Tool.Handler
{
	/// <summary>
	/// Name of the saved response of a GET address: name and query/payload hash.
	/// </summary>
	internal static class GetResponseFileNameFormat
	{
		internal const string Value = "{0}_get_{1}";
	}
}
