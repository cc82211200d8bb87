using System;
using RestSharp;
using DxRestSharp;
using System.IO;
using IoFile = System.IO.File;
using HtmlAgilityPack;
using DxUtility;
using Tool;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Sxcb : Hsbe
    {
        /// <summary>
        /// Always sets gpr to null and returns false, so PageFetcher.FetchPage always moves on to the cache
        /// step.
        /// </summary>
        internal static bool A(QueuedPageRequest md, Dym dym, out RestResponse gpr, Cts cts, Action<RestResponse, Cts> dls)
        {
            gpr = null;
            return false;
        }
    }
}
