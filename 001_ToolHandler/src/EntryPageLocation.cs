namespace Tool.Handler
{
	/// <summary>
	/// A start address and the local file it is saved as.
	/// </summary>
	internal class EntryPageLocation
	{
		/// <summary>
		/// Address.
		/// </summary>
		internal string Url { get; set; }
		/// <summary>
		/// Local path, set by LinkTableBuilder when A was downloaded.
		/// </summary>
		internal string LocalPath { get; set; }
		/// <summary>
		/// When set, B is kept as it is.
		/// </summary>
		internal bool KeepLocalPath { get; set; }
	}
}
