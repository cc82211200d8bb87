namespace Tool.Handler
{
	/// <summary>
	/// Message prefix of Rpis; dots are appended as it goes.
	/// </summary>
	internal static class Gzzb
	{
		internal const string Pb = "Reading the records";
	}
}
