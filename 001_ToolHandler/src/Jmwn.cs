namespace Tool.Handler
{
	/// <summary>
	/// Label of a POST address.
	/// </summary>
	internal static class Jmwn
	{
		internal const string F = "POST";
	}
}
