using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Frames met while links were limited to the white-listed hosts; their links stay online
	/// when the frame's host is not followed.
	/// </summary>
	internal static class WhiteListFrameRegistry
	{
		private static readonly ConcurrentDictionary<string, byte> Frames = new ConcurrentDictionary<string, byte>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Records a frame address.</summary>
		internal static void AddFrame(string u)
		{
			if (!string.IsNullOrWhiteSpace(u)) Frames.TryAdd(u, 0);
		}

		/// <summary>
		/// True when u is a recorded frame whose host is not in the white list ds (a host or one of
		/// its subdomains; an empty list allows every host). h gets the host.
		/// </summary>
		internal static bool IsFrameOffWhiteList(string u, List<string> ds, out string h)
		{
			h = Uri.TryCreate(u ?? "", UriKind.Absolute, out var r) ? r.Host : null;
			if (h == null || !Frames.ContainsKey(u) || ds == null || ds.Count == 0) return false;
			var k = h;
			return !ds.Exists(p => k.Equals(p, StringComparison.OrdinalIgnoreCase) || k.EndsWith("." + p, StringComparison.OrdinalIgnoreCase));
		}
	}
}
