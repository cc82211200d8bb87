using System;
using System.IO;

namespace Tool.Common
{
	/// <summary>
	/// End of the licence's term, compared with Rcp.Ty (Xbvw): a larger Ty counts as expired. 0: no
	/// term is bought, so every positive Ty is past it.
	/// </summary>
	internal static class Lttv
	{
		internal static string A { get; set; } = "0";
	}

	/// <summary>Digits that the time stamps of the ids of the licence data must hold (Mjjv); nothing sets them, so the check refuses.</summary>
	internal static class Gs
	{
		internal static string[] A { get; set; }
	}

	/// <summary>Folder of the program's own libraries under the task folder.</summary>
	internal static class Tulv
	{
		internal const string I = "bin";
	}

	/// <summary>Folder of the program's checked files.</summary>
	internal static class Nbriz
	{
		internal const string D6 = "data";
	}

	/// <summary>Folder of the program's checked settings.</summary>
	internal static class Nzee
	{
		internal const string F = "config";
	}

	/// <summary>Key of an address: without scheme, "www." and end slash, in lower case.</summary>
	internal static class UrlKeyBuilder
	{
		internal static string GetKey(string u)
		{
			if (u == null)
			{
				return null;
			}
			u = u.Trim();
			int i = u.IndexOf("://", StringComparison.Ordinal);
			if (i >= 0)
			{
				u = u.Substring(i + 3);
			}
			if (u.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
			{
				u = u.Substring(4);
			}
			return u.TrimEnd('/').ToLowerInvariant();
		}
	}

	/// <summary>Check of the paths of a copy.</summary>
	internal static class CopyPathCheck
	{
		/// <summary>True when p is a usable file path (the source of a copy or its target).</summary>
		internal static bool IsUsablePath(string p) => !string.IsNullOrWhiteSpace(p) && p.IndexOfAny(Path.GetInvalidPathChars()) < 0;
	}

	/// <summary>Start of a task's storage.</summary>
	internal static class TaskStorageSetup
	{
		/// <summary>Creates the task folder.</summary>
		internal static void CreateTaskFolder()
		{
			if (!string.IsNullOrWhiteSpace(E.D5))
			{
				Directory.CreateDirectory(E.D5);
			}
		}
	}
}
