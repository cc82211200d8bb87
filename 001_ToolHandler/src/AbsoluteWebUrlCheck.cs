using System;

namespace Tool.Handler
{
	/// <summary>
	/// Address checks.
	/// </summary>
	internal static class AbsoluteWebUrlCheck
	{
		/// <summary>True for an absolute http or https address.</summary>
		internal static bool IsAbsoluteWebUrl(string url)
		{
			return Uri.TryCreate(url, UriKind.Absolute, out var u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps);
		}
	}
}
