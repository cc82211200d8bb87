/*
 * Prepares mp.Us as the crawl's start set. For E.G9 of 16 or 18 it adds recorded URLs with
 * FileType 1 and status 200 that are not already keys, then sets the first key as start page and
 * registers every key's host.
 */
using System.Collections.Concurrent;
using System.Linq;
using HtmlAgilityPack;
using RestSharp;
using DxUtility;
using DxUtility.Https;
using Tool.Common;
using Tool.Models;
using System.Web;
namespace Tool.Handler
{
    internal class Qine
    {
        internal static bool A(Trww mp)
        {

            var urls = mp.Us;
            // The early return keeps urls.First() below from running on an empty set.
            if(!urls.HasRow())
            {
                return true;
            }

            if (E.G9 == 16 || E.G9 == 18)
            {
                foreach (var url in RecordedResponseReader.Instance.SelectWhere<string>(p => p.FileType == 1 && p.StatusCode == 200, p => p.Url)
                 .Where(p => !urls.ContainsKey(p)))
                {
                    urls.Add(url, new Yncho(2));
                }
            }

            mp.Pm.StartPage = new EntryPageLocation() { Url = urls.First().Key };
            var cs = urls.Select(p => p.Key).ToList();
            StartUrlHostSetter.SetStartUrls(cs);
            return true;
        }
    }
}
