namespace Tool.Handler
{
	/// <summary>
	/// Default file name of a response: {0} file name, {1} query/payload hash; the name of its
	/// saved response (GetResponseFileNameFormat.Value).
	/// </summary>
	internal static class ResponseFileNameFormat
	{
		internal const string Value = GetResponseFileNameFormat.Value;
	}
}
