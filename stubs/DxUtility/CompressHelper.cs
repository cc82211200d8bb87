// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System.IO;
using System.IO.Compression;

namespace DxUtility
{
	public static class CompressHelper
	{
		/// <summary>GZip-compressed copy of the bytes.</summary>
		public static byte[] Compress(byte[] data)
		{
			using var ms = new MemoryStream();
			using (var gz = new GZipStream(ms, CompressionLevel.Optimal, true))
			{
				gz.Write(data, 0, data.Length);
			}
			return ms.ToArray();
		}
	}
}
