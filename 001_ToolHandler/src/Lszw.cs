namespace Tool.Handler
{
	/// <summary>
	/// Script that serves the redirects.
	/// </summary>
	internal static class Lszw
	{
		internal const string Rg = "redirect.php";
	}
}
