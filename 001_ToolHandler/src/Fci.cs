namespace Tool.Handler
{
	/// <summary>
	/// File types set from the content type.
	/// </summary>
	internal static class Fci
	{
		/// <summary>Page.</summary>
		internal const int F = 1;
		/// <summary>Picture.</summary>
		internal const int E = 2;
		/// <summary>Text read as a page unless kept apart.</summary>
		internal const int C = 3;
		/// <summary>Other file.</summary>
		internal const int B = 4;
		/// <summary>Xhtml page, stored as a page.</summary>
		internal const int A = 5;
	}
}
