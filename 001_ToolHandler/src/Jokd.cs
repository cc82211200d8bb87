namespace Tool.Handler
{
	/// <summary>
	/// Script scan progress format: index, count and address.
	/// </summary>
	internal static class Jokd
	{
		internal const string Iu = "({0}/{1}) {2}";
	}
}
