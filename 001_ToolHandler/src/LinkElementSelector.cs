namespace Tool.Handler
{
	/// <summary>
	/// Selector of the link elements that LinkElementSorter.Sort sorts.
	/// </summary>
	internal static class LinkElementSelector
	{
		internal const string Value = "link";
	}
}
