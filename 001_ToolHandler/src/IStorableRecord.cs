namespace Tool.Handler
{
	/// <summary>
	/// A record that DownloadPassBase can store and update.
	/// </summary>
	internal interface IStorableRecord
	{
	}
}
