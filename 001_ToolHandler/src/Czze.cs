namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Czze
	{
		/// <summary>Saving names.</summary>
		internal const string C = "Saving names...";
	}
}
