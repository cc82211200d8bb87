// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace DxUtility
{
	public static class FileHelper
	{
		/// <summary>Length of the file in bytes, 0 when it does not exist.</summary>
		public static long GetFileSize(string path) => File.Exists(path) ? new FileInfo(path).Length : 0L;

		/// <summary>Text of the file, its encoding taken from a byte order mark, else UTF-8.</summary>
		public static string ReadText(string path)
		{
			using var sr = new StreamReader(path, Encoding.UTF8, true);
			return sr.ReadToEnd();
		}

		/// <summary>
		/// Moves the files and folders to the recycle bin: the Windows one, elsewhere the
		/// freedesktop trash of the user. A path that does not exist is skipped.
		/// </summary>
		public static void DeleteFilesToRecycleBin(string[] paths)
		{
			foreach (var path in paths)
			{
				bool isFile = File.Exists(path);
				if (!isFile && !Directory.Exists(path)) continue;
				if (OperatingSystem.IsWindows())
				{
					if (isFile)
						Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(path, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
					else
						Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(path, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
					continue;
				}
				var data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
				if (string.IsNullOrEmpty(data)) data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
				var files = Directory.CreateDirectory(Path.Combine(data, "Trash", "files")).FullName;
				var info = Directory.CreateDirectory(Path.Combine(data, "Trash", "info")).FullName;
				var full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
				var name = Path.GetFileName(full);
				for (int n = 1; File.Exists(Path.Combine(files, name)) || Directory.Exists(Path.Combine(files, name)); n++)
				{
					name = Path.GetFileNameWithoutExtension(full) + "." + n + Path.GetExtension(full);
				}
				File.WriteAllText(Path.Combine(info, name + ".trashinfo"),
					"[Trash Info]\nPath=" + string.Join("/", full.Split('/').Select(Uri.EscapeDataString)) + "\nDeletionDate=" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "\n");
				if (isFile) File.Move(full, Path.Combine(files, name));
				else Directory.Move(full, Path.Combine(files, name));
			}
		}
	}
}
