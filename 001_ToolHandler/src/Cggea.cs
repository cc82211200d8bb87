using System;
using System.Collections.Concurrent;

namespace Tool.Handler
{
	/// <summary>
	/// Replacement addresses of stored images.
	/// </summary>
	internal static class Cggea
	{
		/// <summary>Folder and name to the address used instead.</summary>
		internal static ConcurrentDictionary<string, string> M { get; } = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>True with zz set when the image has a replacement.</summary>
		internal static bool B(string path, string name, ref string zz)
		{
			if (M.TryGetValue(path + name, out var v) && !string.IsNullOrEmpty(v))
			{
				zz = v;
				return true;
			}
			return false;
		}
	}
}
