namespace Tool.Handler
{
	/// <summary>
	/// Folders of a site output: B the data folder, C the site folder.
	/// </summary>
	internal class Nggd
	{
		public string B { get; set; }
		public string C { get; set; }
	}
}
