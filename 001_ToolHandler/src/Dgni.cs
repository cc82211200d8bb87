namespace Tool.Handler
{
	/// <summary>
	/// Script markers.
	/// </summary>
	internal static class Dgni
	{
		/// <summary>Separator of script statements.</summary>
		internal const string Po = ";";
	}
}
