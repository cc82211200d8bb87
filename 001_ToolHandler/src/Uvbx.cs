namespace Tool.Handler
{
	/// <summary>
	/// Path of the site root page.
	/// </summary>
	internal static class Uvbx
	{
		internal const string J = "/";
	}
}
