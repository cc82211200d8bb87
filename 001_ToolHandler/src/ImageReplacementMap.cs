using System;
using System.Collections.Concurrent;

namespace Tool.Handler
{
	/// <summary>
	/// Replacement addresses of stored images.
	/// </summary>
	internal static class ImageReplacementMap
	{
		/// <summary>Folder and name to the address used instead.</summary>
		internal static ConcurrentDictionary<string, string> Map { get; } = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>True with zz set when the image has a replacement.</summary>
		internal static bool TryGetReplacement(string path, string name, ref string zz)
		{
			if (Map.TryGetValue(path + name, out var v) && !string.IsNullOrEmpty(v))
			{
				zz = v;
				return true;
			}
			return false;
		}
	}
}
