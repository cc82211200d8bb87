using System;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class SiteJobRunner
    {
        internal static async Task<bool> Run(Trww mp)
        {
            // Builds a fresh request per URL key, sharing the job's URL map, token and Sd.
            Func<string, StartUrlRequest> pv = new Func<string, StartUrlRequest>((string t)=> {
                var s= new StartUrlRequest() { StartUrls = mp.Us,Cts=mp.Cts,OutputFolder=mp.OutputFolder,A1=t };
                s.Report = new Action<D22>((D22 p) =>
                {
                    mp.Rep(p, Cpe.Pc(0));
                });
                return s;
            });
            var f = false;
            // Stops at the first URL that succeeds; if none does, returns false and Pm is left
            // unchanged.
            foreach (var urlKv in mp.Us)
            {
                if (await JobInitializer.Initialize(pv(urlKv.Key)))
                {
                    f = true;
                    break;
                }
            }
            if (!f)
            {
                return false;
            }
            mp.Pm.SiteFolder = Ind.Sd;
            mp.Pm.C = E.G21;
            return await ErrorListResetStage.Run(mp);
        }
    }
}
