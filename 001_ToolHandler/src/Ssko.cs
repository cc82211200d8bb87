namespace Tool.Handler
{
	/// <summary>
	/// Status code given to a request that did not complete: that of the stand-in response Hsbe.Nf
	/// (404), so that the failure is recorded with it.
	/// </summary>
	internal static class Ssko
	{
		internal const int Rso = 404;
	}
}
