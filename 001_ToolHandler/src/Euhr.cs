using System;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Decides whether a found link is followed.
	/// </summary>
	internal static class Euhr
	{
		/// <summary>
		/// True for an http or https address; unless kn.A is set, its host must also be one of the
		/// site hosts when those are known.
		/// </summary>
		internal static bool A(string url, Kvln kn)
		{
			if (!Uri.TryCreate(url, UriKind.Absolute, out var u) || (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps)) return false;
			if (kn != null && kn.A) return true;
			var hs = Ind.Hts;
			return hs == null || hs.Count == 0 || hs.Any(p => u.Host.Equals(p, StringComparison.OrdinalIgnoreCase) || u.Host.EndsWith("." + p, StringComparison.OrdinalIgnoreCase));
		}
	}
}
