/*
 * Sorts the URL-keyed saved file locations of a D1 model into three deduplicated maps and reports
 * progress through Obe.Msg as it goes. GetData walks eight collections on the model's Dict in a
 * fixed order. It normalises each key with SubKey and routes each entry by its LinkFrom and A1
 * values. Because the first entry for a normalised key wins, the walk order decides which location
 * survives. The method also hands back, through its out parameter, the first A8 entry whose A1 is
 * 1.
 */
using System.Collections.Generic;
using System.Linq;
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Holds only static methods and no fields, so no state carries over between calls.
    /// </summary>
    internal class Nqdc
    {
        /// <summary>
        /// 进入分拣
        /// </summary>
        internal static SortedItemSet GetData(D1 dataModel, Rpt rpt, out D6 hm)
        {
            // The out value is set before any return, so callers get null when the model or its
            // SavedObjectLookup is missing, or when no A8 entry has A1 equal to 1.
            hm = null;

            // All three maps start empty, so a missing SavedObjectLookup still returns a non-null result with
            // empty collections.
            var finData = new SortedItemSet
            {
                ToDownload = new Dictionary<string, ISavedFileLocation>(),
                Pages = new Dictionary<string, ISavedFileLocation>(),
                Records = new Dictionary<string, ISavedFileLocation>(),
            };

            // The null-conditional access sends both a null dataModel and a null Dict to this
            // return. Nothing is reported to rpt on this path, because the first progress message
            // comes later.
            var dct = dataModel?.Dict;
            if (dct is null)
            {
                return finData;
            }
            // dataModel.A8 is read without a null check, so it must be non-null once Dict is
            // present. When no entry matches, hm stays null.
            hm = dataModel.A8.FirstOrDefault(p => p.A1 == 1);

            // All three maps use the Scof.DictSc comparer on the SubKey result. The first entry
            // for a key wins and later duplicates are dropped, so the loop order below decides
            // which ISavedFileLocation is kept when collections share a key.
            var dctDownUnique = new Dictionary<string, ISavedFileLocation>(Scof.DictSc);
            var dctDownRecord = new Dictionary<string, ISavedFileLocation>(Scof.DictSc);
            var dctPageUnique = new Dictionary<string, ISavedFileLocation>(Scof.DictSc);

            // Each of the eight sections formats the current value and then increments it. The
            // steps are therefore reported as 1 through 8, and the closing message carries no
            // number.
            var mkIndex = 1;
            Obe.Msg(rpt, string.Format(SortingPagesProgressFormat.Value, mkIndex++));
            // A null collection is skipped, but its progress step is still reported and counted,
            // so the numbering stays fixed.
            if (dct.A8ObjectUrl != null)
            {
                foreach (var kv in dct.A8ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);
                    // In this first collection, both LinkFrom 20 and 21 go to the record map and
                    // skip the other two maps. The later collections divert only LinkFrom 20, so a
                    // LinkFrom 21 entry there lands in dctDownUnique instead.
                    if (kv.Value.LinkFrom == 20 || kv.Value.LinkFrom == 21)
                    {
                        // For example, if A8ObjectUrl holds key K with LinkFrom 20 and A9ObjectUrl
                        // later holds another key whose SubKey is also K, the A8 location stays
                        // and the A9 one is dropped.
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    // Only A8ObjectUrl entries can reach dctPageUnique, and only when A1 is 1.
                    // Such an entry is also offered to dctDownUnique just below, so one location
                    // can sit in both maps.
                    if (kv.Value.A1 == 1 && !dctPageUnique.ContainsKey(u))
                    {
                        dctPageUnique.Add(u, kv.Value);
                    }
                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(StyleSheetSortProgressFormat.Value, mkIndex++));
            if (dct.A9ObjectUrl != null)
            {
                foreach (var kv in dct.A9ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);

                    // This section and all the ones after it route LinkFrom 20 to dctDownRecord
                    // and everything else to dctDownUnique, without consulting A1.
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(SortingScriptLinksFormat.Value, mkIndex++));
            if (dct.A10ObjectUrl != null)
            {

                foreach (var kv in dct.A10ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            // Collections are visited as A8, A9, A10, A12, A11, A13, A15, A14, not in numeric
            // order. Swapping two sections changes which location wins when both hold the same
            // normalised key.
            Obe.Msg(rpt, string.Format(SortBackgroundsStepFormat.Value, mkIndex++));
            if (dct.A12ObjectUrl != null)
            {
                foreach (var kv in dct.A12ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);

                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(SortingPicturesProgressFormat.Value, mkIndex++));
            if (dct.A11ObjectUrl != null)
            {
                foreach (var kv in dct.A11ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(SortFontsStepFormat.Value, mkIndex++));
            if (dct.A13ObjectUrl != null)
            {
                foreach (var kv in dct.A13ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(SortFilesStepFormat.Value, mkIndex++));
            if (dct.A15ObjectUrl != null)
            {
                foreach (var kv in dct.A15ObjectUrl)
                {
                    var u = Nqdc.SubKey(kv.Key);
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            Obe.Msg(rpt, string.Format(SortingFlashProgressFormat.Value, mkIndex++));
            if (dct.A14ObjectUrl != null)
            {
                foreach (var kv in (dct.A14ObjectUrl))
                {
                    var u = Nqdc.SubKey(kv.Key);
                    if (kv.Value.LinkFrom == 20)
                    {
                        if (!dctDownRecord.ContainsKey(u)) //过滤掉重复的
                        {
                            dctDownRecord.Add(u, kv.Value);
                        }
                        continue;
                    }

                    if (!dctDownUnique.ContainsKey(u))
                    {
                        dctDownUnique.Add(u, kv.Value);
                    }
                }
            }

            // This message is sent after all eight steps, even when every collection was null.
            Obe.Msg(rpt, SortingFinishedMessage.Value);

            // The filled maps replace the empty ones created at the start, so every returned map
            // uses the Scof.DictSc comparer.
            finData.ToDownload = dctDownUnique;
            // Pages receives the LinkFrom-routed map, while Records receives the A1 == 1 map built
            // only from A8ObjectUrl.
            finData.Pages = dctDownRecord;
            finData.Records = dctPageUnique;

            return finData;
        }
        /// <summary>
        /// Cuts the key at the index SavedResponseFormats.Instance.F4 returns, or keeps it whole on -1. For example, an
        /// index of 10 on a 25-character key keeps the first 10 characters. Blank keys all become
        /// the empty string and so collapse into one map entry.
        /// </summary>
        internal static string SubKey(string s)
        {
            // This check runs first so that IndexOfFragment is never called on a blank key.
            if (ObjectExt.IsWhiteSpace(s))
            {
                return string.Empty;
            }

            // A result of -1 means there is no cut point. Any other value is used as a length for
            // Substring, so it must lie between 0 and the key's length.
            var index = SavedResponseFormats.Instance.IndexOfFragment(s);

            if (index == -1)
            {
                return s;
            }
            // An index of 0 yields the empty string, so such a key merges with the blank keys in
            // the caller's maps. For "abc" with index 2, the result is "ab".
            return s.Substring(0, index);
        }
    }
}
