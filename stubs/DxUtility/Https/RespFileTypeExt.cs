// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;

namespace DxUtility.Https
{
	/// <summary>File extensions with their kind and content type.</summary>
	public static class RespFileTypeExt
	{
		private static readonly Dictionary<string, (FileTypeEnum Type, string Mime)> Types = Load();

		private static readonly Dictionary<string, FileTypeEnum> DictType = Build();

		private static Dictionary<string, (FileTypeEnum, string)> Load()
		{
			var d = new Dictionary<string, (FileTypeEnum, string)>(StringComparer.OrdinalIgnoreCase);
			void Add(FileTypeEnum t, string mime, params string[] exts)
			{
				foreach (var e in exts) d[e] = (t, mime);
			}
			Add(FileTypeEnum.None, "text/html", ".htm", ".html", ".shtml", ".xhtml", ".php", ".asp", ".aspx", ".jsp");
			Add(FileTypeEnum.Style, "text/css", ".css");
			Add(FileTypeEnum.Script, "application/javascript", ".js", ".mjs");
			Add(FileTypeEnum.Image, "image/jpeg", ".jpg", ".jpeg");
			Add(FileTypeEnum.Image, "image/png", ".png");
			Add(FileTypeEnum.Image, "image/gif", ".gif");
			Add(FileTypeEnum.Image, "image/webp", ".webp");
			Add(FileTypeEnum.Image, "image/bmp", ".bmp");
			Add(FileTypeEnum.Image, "image/svg+xml", ".svg");
			Add(FileTypeEnum.Image, "image/x-icon", ".ico");
			Add(FileTypeEnum.Font, "font/woff", ".woff");
			Add(FileTypeEnum.Font, "font/woff2", ".woff2");
			Add(FileTypeEnum.Font, "font/ttf", ".ttf");
			Add(FileTypeEnum.Font, "font/otf", ".otf");
			Add(FileTypeEnum.Font, "application/vnd.ms-fontobject", ".eot");
			Add(FileTypeEnum.Document, "application/pdf", ".pdf");
			Add(FileTypeEnum.Document, "application/msword", ".doc");
			Add(FileTypeEnum.Document, "application/vnd.openxmlformats-officedocument.wordprocessingml.document", ".docx");
			Add(FileTypeEnum.Document, "application/vnd.ms-excel", ".xls");
			Add(FileTypeEnum.Document, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", ".xlsx");
			Add(FileTypeEnum.Document, "application/vnd.ms-powerpoint", ".ppt");
			Add(FileTypeEnum.Document, "application/vnd.openxmlformats-officedocument.presentationml.presentation", ".pptx");
			Add(FileTypeEnum.Document, "text/plain", ".txt");
			Add(FileTypeEnum.Document, "text/csv", ".csv");
			Add(FileTypeEnum.Document, "application/xml", ".xml");
			Add(FileTypeEnum.Document, "application/json", ".json");
			Add(FileTypeEnum.Audio, "audio/mpeg", ".mp3");
			Add(FileTypeEnum.Audio, "audio/wav", ".wav");
			Add(FileTypeEnum.Audio, "audio/ogg", ".ogg");
			Add(FileTypeEnum.Video, "video/mp4", ".mp4");
			Add(FileTypeEnum.Video, "video/webm", ".webm");
			Add(FileTypeEnum.Video, "application/x-shockwave-flash", ".swf");
			Add(FileTypeEnum.Archive, "application/zip", ".zip");
			Add(FileTypeEnum.Archive, "application/x-rar-compressed", ".rar");
			Add(FileTypeEnum.Archive, "application/x-7z-compressed", ".7z");
			Add(FileTypeEnum.Archive, "application/gzip", ".gz");
			Add(FileTypeEnum.Application, "application/octet-stream", ".exe", ".msi", ".apk", ".dmg");
			return d;
		}

		private static Dictionary<string, FileTypeEnum> Build()
		{
			var d = new Dictionary<string, FileTypeEnum>(StringComparer.OrdinalIgnoreCase);
			foreach (var kv in Types) d[kv.Key] = kv.Value.Type;
			return d;
		}

		/// <summary>Extension (with its dot, any case) to file kind; web pages map to None.</summary>
		public static Dictionary<string, FileTypeEnum> GetDictTypeStatic() => DictType;

		/// <summary>Content type of the extension, or null when it is unknown.</summary>
		internal static string GetMime(string ext) => ext != null && Types.TryGetValue(ext, out var v) ? v.Mime : null;

		/// <summary>Kind and content type of a known extension (dot optional); false for an unknown one.</summary>
		public static bool Get(this string ext, ref FileTypeEnum type, ref string contentType)
		{
			if (string.IsNullOrEmpty(ext)) return false;
			if (ext[0] != '.') ext = "." + ext;
			if (!Types.TryGetValue(ext, out var v)) return false;
			type = v.Type;
			contentType = v.Mime;
			return true;
		}
	}
}
