/*
 * Lists the running processes named Tool, one entry per instance, or an empty list when none run.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Upgrade
{
    internal static class ProgramProcesses
    {
        internal static List<Process> Find()
        {
            return Process.GetProcessesByName(ProgramName.Value).ToList();
        }
    }
}
