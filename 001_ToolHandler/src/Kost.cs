namespace Tool.Handler
{
	/// <summary>
	/// Message prefix of Ugwc; dots are appended as it goes.
	/// </summary>
	internal static class Kost
	{
		internal const string Z = "Loading the records";
	}
}
