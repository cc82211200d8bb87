namespace Tool.Handler
{
	/// <summary>
	/// Separator of cookie pairs.
	/// </summary>
	internal static class Wvc
	{
		internal const string Nd = "; ";
	}
}
