namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class RedirectFilePathFormat
	{
		/// <summary>Redirect file in the output folder {0}.</summary>
		internal const string Value = "{0}/redirect.php";
	}
}
