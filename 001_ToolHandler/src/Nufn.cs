/*
 * Removes from mp.Us every key that the Uri constructor rejects, logging each one, and always
 * returns true.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using Tool.Models;
using Tool.Common;
using System.Web;
using HtmlAgilityPack;

namespace Tool.Handler
{
    internal class Nufn
    {
        internal static bool A(Trww mp)
        {
            HashSet<string> invalidUrls = new HashSet<string>();
            foreach (var item in mp.Us)
            {
                try
                {
                    new Uri(item.Key);
                }
                catch (Exception)
                {
                    invalidUrls.Add(item.Key);
                    Loh.Log(string.Format(InvalidStartUrlLogFormat.Value, Qk.InvalidStartAddress, item), null);
                    continue;
                }
            }

            // Removal happens in a second loop because changing mp.Us while enumerating it would
            // throw.
            foreach (var item in invalidUrls)
            {
                mp.Us.Remove(item);
            }
            return true;
        }
    }
}
