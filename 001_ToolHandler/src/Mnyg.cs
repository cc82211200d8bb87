namespace Tool.Handler
{
	/// <summary>
	/// Separator of the redirect lines.
	/// </summary>
	internal static class Mnyg
	{
		internal const string P = "\r\n";
	}
}
