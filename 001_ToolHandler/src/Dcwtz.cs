namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class Dcwtz
	{
		/// <summary>Redirect file in the output folder {0}.</summary>
		internal const string Bz = "{0}/redirect.php";
	}
}
