namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class Ajlg
	{
		/// <summary>Link relation attribute.</summary>
		internal const string Xc = "rel";
	}
}
