namespace Tool.Handler
{
	/// <summary>
	/// Result of copying one file into the output folder.
	/// </summary>
	internal class FileCopyResult
	{
		/// <summary>True when the file was written.</summary>
		internal bool Written { get; set; }

		/// <summary>Output path.</summary>
		internal string OutputPath { get; set; }
	}
}
