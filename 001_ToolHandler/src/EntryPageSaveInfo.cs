namespace Tool.Handler
{
	/// <summary>
	/// Where the entry pages of a job are saved: R1 and R2 the pages, B the folder, C the rewrite switch.
	/// </summary>
	internal class EntryPageSaveInfo
	{
		internal Rlte StartPage { get; set; }
		internal Rlte R2 { get; set; }
		internal string SiteFolder { get; set; }
		internal bool C { get; set; }
	}
}
