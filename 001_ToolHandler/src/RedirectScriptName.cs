namespace Tool.Handler
{
	/// <summary>
	/// Script that serves the redirects.
	/// </summary>
	internal static class RedirectScriptName
	{
		internal const string Value = "redirect.php";
	}
}
