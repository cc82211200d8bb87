namespace Tool.Handler
{
	/// <summary>
	/// Message before the file links are downloaded.
	/// </summary>
	internal static class Grp
	{
		internal const string S7 = "Downloading the files...";
	}
}
