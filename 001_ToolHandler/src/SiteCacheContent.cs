namespace Tool.Handler
{
	/// <summary>
	/// Content of the site cache file read by SiteEncodingProbe.
	/// </summary>
	internal class SiteCacheContent
	{
		public string Encoding { get; set; }
		public bool Http2 { get; set; }
	}
}
