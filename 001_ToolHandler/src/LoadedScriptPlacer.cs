using System;
using System.IO;

namespace Tool.Handler
{
	/// <summary>
	/// Places a script loaded by another script next to it.
	/// </summary>
	internal static class LoadedScriptPlacer
	{
		/// <summary>
		/// filePath is the folder of the loading script's local path fp, shortPath the address folder
		/// of the loaded script relative to the loading one, fileName its name without extension.
		/// False when fp is blank or an address does not parse.
		/// </summary>
		internal static bool TryGetPlacement(string fromJsUrl, string objectUrl, string fp, out string filePath, out string shortPath, out string fileName)
		{
			filePath = shortPath = fileName = null;
			if (string.IsNullOrWhiteSpace(fp) || !Uri.TryCreate(fromJsUrl, UriKind.Absolute, out var f) || !Uri.TryCreate(objectUrl, UriKind.Absolute, out var o)) return false;
			var i = fp.Replace('\\', '/').LastIndexOf('/');
			filePath = i < 0 ? "/" : fp.Replace('\\', '/').Substring(0, i + 1);
			if (!filePath.StartsWith("/")) filePath = "/" + filePath;
			var rel = Uri.UnescapeDataString(f.MakeRelativeUri(o).ToString());
			var j = rel.LastIndexOf('/');
			shortPath = j < 0 ? "" : rel.Substring(0, j + 1);
			fileName = Path.GetFileNameWithoutExtension(o.AbsolutePath);
			return fileName.Length > 0;
		}
	}
}
