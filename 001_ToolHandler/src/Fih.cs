using System.IO;
using System.Text;

namespace Tool.Handler
{
	/// <summary>
	/// Reads text files.
	/// </summary>
	internal static class Fih
	{
		/// <summary>Whole text of the file, empty when it is missing.</summary>
		internal static string Racs(string path, Encoding ec)
		{
			return File.Exists(path) ? File.ReadAllText(path, ec ?? Encoding.UTF8) : string.Empty;
		}
	}
}
