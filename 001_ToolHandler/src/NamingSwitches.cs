namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class NamingSwitches
	{
		/// <summary>Folds the extension into the file name.</summary>
		internal static bool FoldExtensionIntoName() => true;
	}
}
