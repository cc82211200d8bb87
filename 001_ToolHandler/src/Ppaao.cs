namespace Tool.Handler
{
	/// <summary>
	/// Accept header of page requests.
	/// </summary>
	internal static class Ppaao
	{
		internal const string E3 = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
	}
}
