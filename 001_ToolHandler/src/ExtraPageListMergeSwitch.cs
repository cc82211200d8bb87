namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class ExtraPageListMergeSwitch
	{
		/// <summary>0 merges the extra page list.</summary>
		internal const int Value = 0;
	}
}
