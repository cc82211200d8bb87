using System;
using System.Collections.Generic;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class ScriptLinkPathMapper
	{
		internal static List<Djs> MapScriptLinks(List<D10> ps, List<D11> a11, bool fo)
		{
			// Lookup ignores case unless Ind.C.B2 is set.
			var dict11 = a11.ToDict(p => p.ObjectUrl!, p => p, true,
				!Ind.C.B2 ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
			var list = new List<Djs>();
			// Scripts with no ScriptUrl, or with no matching D11, are skipped, so the result can
			// be shorter than ps.
			foreach (var item in ps)
			{
				if (item.ScriptUrl != null && dict11.TryGetValue(item.ScriptUrl, out var d11))
				{
					var path = string.Format(Ius.A, d11.FilePath, d11.FileName);
					list.Add(new Djs
					{
						Cu = d11.ObjectUrl,
						Link = item.ScriptHref,
						Path = (fo ? path.TrimStartSlash() : path),
						LinkFrom = d11.LinkFrom,
						Pp = d11.Pp,
						IcJp = d11.IcJp
					});
				}
			}

			return list;
		}
	}
}
