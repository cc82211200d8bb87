namespace Tool.Handler
{
	/// <summary>
	/// What CachedFileCopyPlanner needs to copy a single cached file.
	/// </summary>
	internal class CachedFileCopyInfo
	{
		public string Url { get; set; }
		public string AbsolutePath { get; set; }
		public string SavePath { get; set; }
		public string FileMd5Len { get; set; }
		public int FileType { get; set; }
		public bool IsTxt { get; set; }
	}
}
