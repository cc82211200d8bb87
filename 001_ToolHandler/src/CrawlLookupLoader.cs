using DxUtility;
using DxUtility.Randoms;
using HtmlAgilityPack;
using JWT;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Web;
using Tool.Common;
using Tool.Models;
using static DxUtility.ObjectExt;

namespace Tool.Handler
{
    class CrawlLookupLoader
    {
        /// <summary>
        /// Dls, Mps and Ers are built from the store only while null. Later calls only add ms to
        /// Dls. step numbers the progress messages.
        /// </summary>
        internal static void LoadLookups(Dym dym, List<D60> ms)
        {
            int step = 1;
            #region DataDym

            if (dym.Dls == null)
            {
                Obe.Msg(dym, Tz.SavingRecordsText, step++);
                var all = new DtDa().GetList();

                Obe.Msg(dym, Tz.SavingRecordsText, step++);

                // Keys go through Obe.Tol and then AddressKeys.ToAddressKey, and lookups use the Co.Sc comparer.
                var pageDict = all.ToDict(p => AddressKeys.ToAddressKey(Obe.Tol(p.ObjectUrl)), p => p);
                dym.Dls = new ConcurrentDictionary<string, D60>(Co.Sc);
                foreach (var item in pageDict)
                {
                    dym.Dls.TryAdd(item.Key, item.Value);
                }
            }
            else
            {
                // Keyed as above; an existing entry for that key is kept rather than replaced.
                foreach (var item in ms)
                {
                    var key = AddressKeys.ToAddressKey(Obe.Tol(item.ObjectUrl));
                    if (!dym.Dls.ContainsKey(key))
                    {
                        dym.Dls.TryAdd(key, item);
                    }
                }
            }

            if (dym.Mps == null)
            {
                Obe.Msg(dym, Tz.SavingRecordsText, step++);
                var d33s = new TempFileStore().GetList<D33>();
                if (d33s.Count > 0)
                {
                    // Drops are collected and removed after ForBatch finishes, so the list is not
                    // changed while it is being walked.
                    var removed = new List<D33>();
                    d33s.ForBatch(2000, (items, s, e) =>
                    {
                        Obe.Msg(dym, string.Format(Tw.CopyingCachedFormat, s, e, d33s.Count));
                        foreach (var item in items)
                        {
                            // Entries with status 0, or whose temp file is gone, are not cached.
                            if (item.StatusCode == 0)
                            {
                                removed.Add(item);
                                continue;
                            }
                            if (!File.Exists(string.Format(Hdnm.Xy, E.D5, item.TempPathName, item.TempFileName)))
                            {
                                removed.Add(item);
                                continue;
                            }
                        }
                    });
                    foreach (var item in removed)
                    {
                        d33s.Remove(item);
                    }
                }
                Obe.Msg(dym, Tz.SavingRecordsText, step++);
                var fileDict = d33s.ToDict(p => AddressKeys.ToAddressKey(Obe.Tol(p.Url)), p => p);
                dym.Mps = new ConcurrentDictionary<string, D33>(Co.Sc);

                // In mode 18, a type 1 entry whose key is in dym.Pv gets that file from Gv.Dr
                // copied over its temp file. If the key or the source file is missing, nothing is
                // copied.
                var copyCached = E.G9 == 18;
                foreach (var item in fileDict)
                {
                    if (copyCached && item.Value.FileCustomType == 1)
                    {
                        var key = UrlKeyLookup.MakeKey(item.Value.Url);
                        if (dym.Pv.TryGetValue(key, out var val))
                        {
                            var path2 = string.Format(DataFilePathFormat.Value, Gv.Dr, val);
                            if (File.Exists(path2))
                            {
                                var path = string.Format(TempFilePathFormat.Value, E.D5, item.Value.TempPathName, item.Value.TempFileName).CreateDirByFilePath();
                                File.Copy(path2, path, true);
                            }
                        }
                    }
                    dym.Mps.TryAdd(item.Key, item.Value);
                }
            }

            if (dym.Ers == null)
            {
                Obe.Msg(dym, Tz.SavingRecordsText, step++);
                var errors = new FailedRequestStore().GetList<Eum>();


                Obe.Msg(dym, Tz.SavingRecordsText, step++);
                // Only errors whose HttpStatusCode passes StatusCodeRules.IsFailed are cached.
                var errorDict = errors.Where(p => StatusCodeRules.IsFailed(p.HttpStatusCode)).ToDict(p => AddressKeys.ToAddressKey(Obe.Tol(p.Url)), p => p);
                dym.Ers = new ConcurrentDictionary<string, Eum>(Co.Sc);
                foreach (var item in errorDict)
                {
                    dym.Ers.TryAdd(item.Key, item.Value);
                }
            }

            #endregion
        }
    }
}
