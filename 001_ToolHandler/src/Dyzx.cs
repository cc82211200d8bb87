namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Dyzx
	{
		/// <summary>Folds the extension into the file name.</summary>
		internal static bool A() => true;
	}
}
