namespace Tool.Handler
{
	/// <summary>
	/// Folders of a site output: B the data folder, C the site folder.
	/// </summary>
	internal class OutputFolders
	{
		public string DataFolder { get; set; }
		public string SiteFolder { get; set; }
	}
}
