namespace Tool.Handler
{
	/// <summary>
	/// Name formats.
	/// </summary>
	internal static class NameWithExtensionFormat
	{
		/// <summary>{0} name, {1} extension.</summary>
		internal const string Value = "{0}{1}";
	}
}
