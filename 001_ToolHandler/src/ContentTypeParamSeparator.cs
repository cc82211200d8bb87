namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class ContentTypeParamSeparator
	{
		/// <summary>Separator of the content type parameters.</summary>
		internal const char Value = ';';
	}
}
