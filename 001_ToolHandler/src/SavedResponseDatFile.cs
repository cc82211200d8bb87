using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// A saved response file of a page and how it is copied.
	/// </summary>
	internal class SavedResponseDatFile
	{
		internal string FileMd5Len { get; set; }
		internal string QueryPayloadMd5 { get; set; }
		internal DataFileCopy DatPm { get; set; }
		internal DataFileName DatFileName { get; set; }
	}
}
