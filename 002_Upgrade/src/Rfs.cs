using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Upgrade
{
    internal static class Rfs
    {
        internal static List<Process> A()
        {
            return Process.GetProcessesByName(Yhze.A).ToList();
        }
    }
}
