using System.IO;
using System.Text;

namespace Tool.Handler
{
	/// <summary>
	/// Reads text files.
	/// </summary>
	internal static class TextFileReader
	{
		/// <summary>Whole text of the file, empty when it is missing.</summary>
		internal static string ReadAllTextOrEmpty(string path, Encoding ec)
		{
			return File.Exists(path) ? File.ReadAllText(path, ec ?? Encoding.UTF8) : string.Empty;
		}
	}
}
