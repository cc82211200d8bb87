namespace Tool.Handler
{
	/// <summary>
	/// Extension of the script pages that are copied from the cache as they are.
	/// </summary>
	internal static class PhpExtension
	{
		internal const string Value = ".php";
	}
}
