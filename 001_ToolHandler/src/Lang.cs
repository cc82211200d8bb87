namespace Tool.Handler
{
	/// <summary>
	/// Licence state written by PageAnalysisStep.Gur.
	/// </summary>
	internal static class Lang
	{
		/// <summary>Chrome data checked by Gur; null while there is none.</summary>
		internal static string[] C左 { get; set; }
		/// <summary>Text set when the check passes.</summary>
		internal static string S由 { get; set; }
		/// <summary>1 when the check did not pass.</summary>
		internal static int A船 { get; set; }
	}
}
