namespace Tool.Handler
{
	/// <summary>
	/// Upper bound of the value tested by Jkum.N; nothing here can confirm it, so no value passes.
	/// </summary>
	internal static class Xxvpa
	{
		internal const long D = 0L;
	}
}
