using System;
using System.Collections.Generic;
using System.Linq;
using DxRestSharp;
using DxUtility;
using DxUtility.Https;
using HtmlAgilityPack;
using System.Collections.Concurrent;
using System.Web;
using RestSharp;
using MassTransit;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Imss
    {

        /// <summary>
        /// Always returns true. The collected errors are only reported through CollectedErrorReporter.Report, and only
        /// when Loh.Exceptions is non-empty and its joined text is not whitespace.
        /// </summary>
        internal static bool Pl(Cfm pm)
        {
            List<Exception> errors = Loh.Exceptions;
            if (errors.Count == 0)
            {
                return true;
            }
            string errorDetails = string.Join(Bysc.Lt, errors);
            if (errorDetails.IsWhiteSpace())
            {
                return true;
            }
            CollectedErrorReporter.Report(string.Format(SiteErrorReportFormat.Value, string.Join(Bysc.Lt, pm.A1), pm.A30, errorDetails));
            return true;
        }
    }
}
