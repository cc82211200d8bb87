namespace Tool.Handler
{
	/// <summary>
	/// Address of a site's icon: {0} the start address.
	/// </summary>
	internal static class Qejb
	{
		internal const string S = "{0}/favicon.ico";
	}
}
