// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.IO;

namespace DxUtility
{
	public static class SpeUtility
	{
		/// <summary>True when the file exists and the hex MD5 of its bytes equals md5, ignoring case.</summary>
		public static bool Fs(string path, string md5) => File.Exists(path) && path.ToFileMd5().IsEquals(md5);

		/// <summary>Deletes the file when it exists; force clears a read-only mark first. True when it was deleted.</summary>
		public static bool Df(string path, bool force)
		{
			if (!File.Exists(path)) return false;
			if (force) File.SetAttributes(path, FileAttributes.Normal);
			File.Delete(path);
			return true;
		}

		/// <summary>
		/// Image processing. No image codec is at hand here, so no image is changed: returns false
		/// with result null, and callers keep the original bytes.
		/// </summary>
		public static bool Ait(byte[] image, out byte[] result, string text, double scale, int position)
		{
			result = null;
			return false;
		}
	}
}
