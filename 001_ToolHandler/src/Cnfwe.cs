using System;

namespace Tool.Handler
{
	/// <summary>
	/// Address checks.
	/// </summary>
	internal static class Cnfwe
	{
		/// <summary>True for an absolute http or https address with a host.</summary>
		internal static bool B(string url)
		{
			return Uri.TryCreate(url, UriKind.Absolute, out var u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps) && u.Host.Length > 0;
		}
	}
}
