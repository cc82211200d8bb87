namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class Aooj
	{
		/// <summary>Separator of the content type parameters.</summary>
		internal const char Ax = ';';
	}
}
