namespace Tool.Handler
{
	/// <summary>
	/// Message prefix of SavedObjectLoader; dots are appended as it goes.
	/// </summary>
	internal static class LoadingRecordsMessage
	{
		internal const string Value = "Loading the records";
	}
}
