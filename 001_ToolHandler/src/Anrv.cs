namespace Tool.Handler
{
	/// <summary>
	/// Result of copying one file into the output folder.
	/// </summary>
	internal class Anrv
	{
		/// <summary>True when the file was written.</summary>
		internal bool A { get; set; }

		/// <summary>Output path.</summary>
		internal string B { get; set; }
	}
}
