namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class SavingBgPictureNamesText
	{
		/// <summary>Saving the background picture names.</summary>
		internal const string Value = "Saving the background picture names...";
	}
}
