namespace Tool.Handler
{
	/// <summary>
	/// Placeholder of the redirect lines in the redirect template.
	/// </summary>
	internal static class Weulu
	{
		internal const string Z = "/*REDIRECTS*/";
	}
}
