namespace Tool.Handler {
	/// <summary>
	/// Status code given to a request that did not complete.
	/// </summary>
	internal static class Ssko
	{
		internal const int Rso = -1;
	}
}
