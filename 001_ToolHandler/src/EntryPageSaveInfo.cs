namespace Tool.Handler
{
	/// <summary>
	/// Where the entry pages of a job are saved: R1 and R2 the pages, B the folder, C the rewrite switch.
	/// </summary>
	internal class EntryPageSaveInfo
	{
		internal EntryPageLocation StartPage { get; set; }
		internal EntryPageLocation R2 { get; set; }
		internal string SiteFolder { get; set; }
		internal bool C { get; set; }
	}
}
