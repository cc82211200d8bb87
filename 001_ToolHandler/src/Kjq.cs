namespace Tool.Handler
{
	/// <summary>
	/// Attribute whose words mark a style sheet link.
	/// </summary>
	internal static class Kjq
	{
		internal const string F = "rel";
	}
}
