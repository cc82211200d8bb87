namespace Tool.Handler
{
	/// <summary>
	/// Message when the script names are saved.
	/// </summary>
	internal static class Mscyf
	{
		internal const string G8 = "Saving the script names...";
	}
}
