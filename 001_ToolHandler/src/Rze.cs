namespace Tool.Handler
{
	/// <summary>
	/// Prefix of a root-relative path made by ScriptLinkPathBuilder.
	/// </summary>
	internal static class Rze
	{
		internal const string Pb = "/";
	}
}
