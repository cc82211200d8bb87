namespace Tool.Handler
{
	/// <summary>
	/// Setting read by SiteEncodingProbe once a page encoding was found: when set, Mljx.RPU is set.
	/// </summary>
	internal static class ymaody
	{
		internal static bool Doi { get; set; }
	}
}
