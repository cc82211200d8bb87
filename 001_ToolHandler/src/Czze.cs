namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Czze
	{
		/// <summary>Saving the background picture names.</summary>
		internal const string C = "Saving the background picture names...";
	}
}
