namespace Tool.Handler
{
	/// <summary>
	/// Message prefix of MainFileUrlCollector; dots are appended as it goes.
	/// </summary>
	internal static class ReadingRecordsMessage
	{
		internal const string Value = "Reading the records";
	}
}
