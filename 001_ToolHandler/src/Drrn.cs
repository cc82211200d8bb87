namespace Tool.Handler
{
	/// <summary>
	/// Crawl point options.
	/// </summary>
	internal enum Drrn
	{
		/// <summary>No crawl points.</summary>
		Nm = 0
	}
}
