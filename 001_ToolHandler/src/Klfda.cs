namespace Tool.Handler
{
	/// <summary>
	/// Message when the stored records are loaded.
	/// </summary>
	internal static class Klfda
	{
		internal const string Yn = "The stored records are loaded.";
	}
}
