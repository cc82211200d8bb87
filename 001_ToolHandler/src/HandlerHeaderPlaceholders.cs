namespace Tool.Handler
{
	/// <summary>
	/// Placeholders of the header lines in the GET and POST handler templates.
	/// </summary>
	internal static class HandlerHeaderPlaceholders
	{
		internal static string GetPlaceholder() => "/*GET*/";
		internal static string PostPlaceholder() => "/*POST*/";
	}
}
