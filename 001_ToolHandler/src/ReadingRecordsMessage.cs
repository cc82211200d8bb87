namespace Tool.Handler
{
	/// <summary>
	/// Message prefix of Rpis; dots are appended as it goes.
	/// </summary>
	internal static class ReadingRecordsMessage
	{
		internal const string Value = "Reading the records";
	}
}
