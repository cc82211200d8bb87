using DxUtility;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class RunStarter
    {
        internal static Trww Start(Trww mp)
        {
            // J always runs first, but whenever Ucxt.Cc(mp.Cts) is true the mode ends up Huitian.
            if (SiteJobRunner.Run(mp).GetAwaiter().GetResult() && !Ucxt.Cc(mp.Cts))
            {
                mp.Result = RunMode.IsWeixin;
            }
            else if (Ucxt.Cc(mp.Cts)) mp.Result = RunMode.Huitian;
            else { mp.Result = RunMode.None; }
            return mp;
        }
    }
}
