namespace Tool.Handler
{
	/// <summary>
	/// Folder of the site root.
	/// </summary>
	internal static class Ppay
	{
		internal const string Ga = "/";
	}
}
