using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class LinkTableBuilder
	{
		internal static void BuildTables(D1 data, Rpt rpt, Trww mp)
		{
			Obe.Msg(rpt, Tz.LinkingStartAddressesText);

			_ = Yecf.I;
			// Keyed by AddressKeys.ToAddressKey of ObjectUrl. Only entries that have both FilePath and FileName go
			// in, so every hit can build a local path.
			var distTable = data.A8
				.Where(p => p.FilePath != null && p.FileName != null)
				.ToDict(p => AddressKeys.ToAddressKey(p.ObjectUrl!), p => p, true, Scof.DictSc);
			// ToList copies the pairs first, because adding keys to distTable while enumerating it
			// would throw. Each entry also gets its ResUrl as a key, so either address finds the
			// same entry.
			foreach (var item in distTable.Where(p => p.Key != p.Value.ResUrl).ToList())
			{
				distTable.TryAddDict(item.Value.ResUrl, item.Value);
			}

			var dict = new SavedObjectLookup
			{
				A8ObjectUrl = distTable,
				A9ObjectUrl = data.A9.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A12ObjectUrl = data.A12.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A13ObjectUrl = data.A13.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A10ObjectUrl = data.A10.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A11ObjectUrl = data.A11.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A15ObjectUrl = data.A15.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),
				A14ObjectUrl = data.A14.ToDict(p => p.ObjectUrl, p => p, true, Scof.DictSc),

				DjsLink = data.Djs.Where(p => p.LinkFrom != (int)ExcludedLinkOrigin.B)
					.ToDict(p => p.Link, p => p, true, Scof.DictSc),

				DpicLink = data.Dpic.Where(p => p.LinkFrom != (int)ExcludedLinkOrigin.B)
					.ToDict(p => p.Link, p => p, true, Scof.DictSc),

				DfileLink = data.Dfile.Where(p => p.LinkFrom != (int)ExcludedLinkOrigin.B)
					.ToDict(p => p.Link, p => p, true, Scof.DictSc),

				DcssLink = data.Dcss.Where(p => p.LinkFrom != (int)ExcludedLinkOrigin.B)
					.ToDict(p => p.Link, p => p, true, Scof.DictSc),

				DpageLink = data.Dpage.Where(p => p.LinkFrom != (int)ExcludedLinkOrigin.B && p.LinkFrom != (int)ExcludedLinkOrigin.C)
					.ToDict(p => p.Link, p => p, true, Scof.DictSc),

				Rw = new Dictionary<string, string>(Scof.DictSc),
			};
			// Assigned before B runs, so the lookups below use the tables just built, including
			// the added ResUrl keys.
			data.Dict = dict;
			ResolveStartPaths(dict, mp.Pm);
		}

		private static void ResolveStartPaths(SavedObjectLookup dict, EntryPageSaveInfo m)
		{
			ResolveStartPath(dict, m.StartPage);
			ResolveStartPath(dict, m.R2);

			Xjds.O();
		}

		/// <summary>
		/// Leaves r unchanged when r or r.A is null, when r.C is set, or when r.A has no entry.
		/// Otherwise r.B is set to FilePath followed by FileName.
		/// </summary>
		private static void ResolveStartPath(SavedObjectLookup dict, EntryPageLocation r)
		{
			if (r?.Url == null)
			{
				return;
			}

			if (r.KeepLocalPath)
			{
				return;
			}

			if (dict.A8ObjectUrl.TryGetValue(r.Url, out var a))
			{
				r.LocalPath = $"{a.FilePath}{a.FileName}";
			}
		}
	}
}
