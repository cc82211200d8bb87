namespace Tool.Handler
{
	/// <summary>
	/// Placeholder of the redirect lines in the redirect template.
	/// </summary>
	internal static class RedirectsPlaceholder
	{
		internal const string Value = "/*REDIRECTS*/";
	}
}
