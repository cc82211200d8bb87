using System;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Keeps only web addresses among the start URLs.
	/// </summary>
	internal static class Axzl
	{
		/// <summary>Drops keys whose scheme is not http or https.</summary>
		internal static void I(Trww mp)
		{
			var bad = mp.Us.Select(p => p.Key).Where(k => !Uri.TryCreate(k, UriKind.Absolute, out var u) || (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps)).ToList();
			foreach (var k in bad) mp.Us.Remove(k);
		}
	}
}
