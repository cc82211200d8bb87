namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class CopyingProgressFormat
	{
		/// <summary>{0} index, {1} count, {2} folder.</summary>
		internal const string Value = "Copying {0}/{1}: {2}";
	}
}
