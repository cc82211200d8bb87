namespace Tool.Handler
{
	/// <summary>
	/// When true, SiteEncodingProbe.ReadEncodingAsync first tries the encoding stored for the site.
	/// </summary>
	internal static class Vqfh
	{
		internal static bool F3() => true;
	}
}
