namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class ReportSwitches
	{
		/// <summary>Writes the downloaded-files report of mode 8 (DownloadedFilesReport.Write); the start sets it with the mode.</summary>
		internal static bool WriteDownloadedFilesReport { get; set; }
	}
}
