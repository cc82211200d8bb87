namespace Tool.Handler
{
	/// <summary>
	/// Attribute holding the address of a link element.
	/// </summary>
	internal static class LinkHrefAttribute
	{
		internal const string Value = "href";
	}
}
