namespace Tool.Handler
{
	/// <summary>
	/// Attribute whose value marks a style sheet link.
	/// </summary>
	internal static class Gecc
	{
		internal const string Ky = "type";
	}
}
