using System;
using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Makes a redirect target local: an absolute address on one of the site's hosts (Ind.Hs)
	/// keeps only its path and query; any other value is only trimmed.
	/// </summary>
	internal static class RedirectTargetLocalizer
	{
		internal static string MakeLocal(string l)
		{
			if (string.IsNullOrWhiteSpace(l)) return l;
			l = l.Trim();
			return Uri.TryCreate(l, UriKind.Absolute, out var u) && Ind.Hs != null && Ind.Hs.Contains(u.Host) ? u.PathAndQuery : l;
		}
	}
}
