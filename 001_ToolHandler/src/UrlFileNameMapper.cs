using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Maps a web address to an output folder and file name.
	/// </summary>
	internal static class UrlFileNameMapper
	{
		/// <summary>
		/// filePath is the address folder with leading and trailing slash; fileName the name without
		/// extension: the header name when given, else the last segment, else defaultName. A query is
		/// folded in as "_" plus 8 hex digits of its MD5 when qy is set or fe is QueryNameMode.J.
		/// </summary>
		internal static void MapUrlToFile(string url, out string filePath, out string fileName, string defaultName, int te, string fileHeaderName, QueryNameMode fe, string asValue, bool iwv, bool qy, NamingStageSettings pm)
		{
			filePath = Bcg.Cc;
			fileName = defaultName;
			if (!Uri.TryCreate(url, UriKind.Absolute, out var u)) return;
			var path = Uri.UnescapeDataString(u.AbsolutePath).Replace('\\', '/');
			var i = path.LastIndexOf('/');
			var dir = i < 0 ? "/" : path.Substring(0, i + 1);
			var name = i < 0 ? path : path.Substring(i + 1);
			if (!string.IsNullOrWhiteSpace(fileHeaderName)) name = fileHeaderName.Trim().Trim('"');
			var stem = Path.GetFileNameWithoutExtension(name);
			if (string.IsNullOrEmpty(stem)) stem = Path.GetFileNameWithoutExtension(defaultName ?? "");
			if (u.Query.Length > 1 && (qy || fe == QueryNameMode.J))
			{
				using var md5 = MD5.Create();
				var h = md5.ComputeHash(Encoding.UTF8.GetBytes(u.Query));
				stem += "_" + BitConverter.ToString(h, 0, 4).Replace("-", "").ToLowerInvariant();
			}
			filePath = dir.StartsWith("/") ? dir : "/" + dir;
			fileName = stem;
		}
	}
}
