namespace Tool.Handler
{
	/// <summary>
	/// File type code of a response (the value of Av()); D marks a page.
	/// </summary>
	internal readonly struct FileTypeCode
	{
		internal static readonly FileTypeCode Page = 1;
		private readonly int _v;
		private FileTypeCode(int v) { _v = v; }
		public static implicit operator FileTypeCode(int v) => new FileTypeCode(v);
		public static implicit operator int(FileTypeCode j) => j._v;
		public static bool operator ==(FileTypeCode a, FileTypeCode b) => a._v == b._v;
		public static bool operator !=(FileTypeCode a, FileTypeCode b) => a._v != b._v;
		public override bool Equals(object o) => o is FileTypeCode j && j._v == _v;
		public override int GetHashCode() => _v;
	}
}
