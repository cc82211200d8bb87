/*
 * Paths and settings of the running program. Root is the base folder without a trailing slash, and
 * StartExe is the program file inside it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Upgrade
{
    internal static class AppInfo
    {
        internal static string Root => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        internal static string StartExe => Path.Combine(Root, ProgramName.Value + ".exe");

        /// <summary>
        /// The setting is split on semicolons and each part is trimmed, so a;b ;;c gives a, b and
        /// c. A missing setting gives an empty list.
        /// </summary>
        internal static List<string> UpdateServers => (ConfigurationManager.AppSettings["UpdateServers"] ?? string.Empty)
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
    }
}
