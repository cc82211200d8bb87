namespace Tool.Handler
{
	/// <summary>
	/// Path rebuilt from its two parts: {0} left, {1} right.
	/// </summary>
	internal static class Tdqqn
	{
		internal const string Qo = "{0}/{1}";
	}
}
