namespace Tool.Handler
{
	/// <summary>
	/// Selector of elements having an attribute: {0} the attribute.
	/// </summary>
	internal static class AttributeSelectorFormat
	{
		internal const string Value = "[{0}]";
	}
}
