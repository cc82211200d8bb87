namespace Tool.Handler
{
	/// <summary>
	/// An address the user listed for direct download, with its file type (Ft) and the type asked for (FileTypeReq).
	/// </summary>
	internal class Kppf
	{
		public string Url { get; set; }
		public int Ft { get; set; }
		public int FileTypeReq { get; set; }
	}
}
