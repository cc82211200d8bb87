using LiteDB;
using Tool.Handler;

namespace Tool.Models
{
	/// <summary>
	/// A downloadable object of a site (page, style, script, picture, font, flash or file) as the
	/// engine requests, names and saves it.
	/// </summary>
	internal interface IOb
	{
		string ObjectUrl { get; set; }
		string PageUrl { get; set; }
		string ResUrl { get; set; }
		string FinalDataUrl { get; set; }
		string FileName { get; set; }
		string FilePath { get; set; }
		string FileExtensionName { get; set; }
		string FileHeaderName { get; set; }
		string ContentType { get; set; }
		string Ec { get; set; }
		string Md5Value { get; set; }
		string TempFileName { get; set; }
		string TempFilePath { get; set; }
		string Pp { get; set; }
		int FileCustomType { get; set; }
		int HttpStatusCode { get; set; }
		int LinkFrom { get; set; }
		int FileAutoId { get; set; }
		bool IsDown { get; set; }
		bool Qy { get; set; }
		bool AcceptDiff { get; set; }
	}

	/// <summary>
	/// Common stored part of the object records.
	/// </summary>
	internal class DownloadObjectRecord : IOb, IStorableRecord, ISavedFileLocation
	{
		[BsonId]
		public int _id { get; set; }
		public string ObjectUrl { get; set; }
		public string PageUrl { get; set; }
		public string ResUrl { get; set; }
		public string FinalDataUrl { get; set; }
		public string FileName { get; set; }
		public string FilePath { get; set; }
		public string FileExtensionName { get; set; }
		public string FileHeaderName { get; set; }
		public string ContentType { get; set; }
		public string Ec { get; set; }
		public string Md5Value { get; set; }
		public string TempFileName { get; set; }
		public string TempFilePath { get; set; }
		public string Pp { get; set; }
		public int FileCustomType { get; set; }
		public int HttpStatusCode { get; set; }
		public int LinkFrom { get; set; }
		/// <summary>Number of the object's temp file: given on first use, unique in the run, unless set.</summary>
		public int FileAutoId { get => _fileAutoId != 0 ? _fileAutoId : (_fileAutoId = System.Threading.Interlocked.Increment(ref _lastFileAutoId)); set => _fileAutoId = value; }
		public bool IsDown { get; set; }
		public bool Qy { get; set; }
		public bool AcceptDiff { get; set; }

		private int _fileAutoId;
		private static int _lastFileAutoId;
	}
}
