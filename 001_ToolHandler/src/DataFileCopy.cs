using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Copy of one data file: source, target, text flag, reporter and file type.
	/// </summary>
	internal class DataFileCopy
	{
		internal string SourcePath { get; set; }

		internal string TargetPath { get; set; }

		internal bool IsText { get; set; }

		internal Rpt Reporter { get; set; }

		internal int FileType { get; set; }
	}
}
