namespace Tool.Handler
{
	/// <summary>
	/// Message when the style sheet names are saved.
	/// </summary>
	internal static class Mscyf
	{
		internal const string G8 = "Saving the style sheet names...";
	}
}
