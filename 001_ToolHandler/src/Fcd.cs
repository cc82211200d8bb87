using System;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Builds style link rows.
	/// </summary>
	internal static class Fcd
	{
		internal static D8 Cm(Guid pageGuid, string pageUrl, string linkHref, string linkUrl, string pp, int linkFrom, string ec)
		{
			return new D8
			{
				LinkGuid = Guid.NewGuid(),
				PageGuid = pageGuid,
				PageUrl = pageUrl,
				LinkHref = linkHref,
				LinkUrl = linkUrl,
				Pp = pp,
				LinkFrom = linkFrom,
				Ec = ec
			};
		}
	}
}
