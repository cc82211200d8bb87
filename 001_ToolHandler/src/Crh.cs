using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Crh
    {
        /// <summary>
        /// Chooses the report by E.G9. Types 5 and 17 share one path. Type 8 runs MirrorOutputStage before DownloadedFilesReport,
        /// and any other value runs MirrorOutputStage alone.
        /// </summary>
        internal static async Task A(Rpt rpt, Trww mp)
        {
            if (E.G9 == 4)
            {
                await Csi.A(rpt, mp);
                return;
            }

            if (E.G9 == 5 || E.G9 == 17)
            {
                PageUrlListWriter.Write(rpt);
                return;
            }

            if (E.G9 == 6)
            {
                FailedLinksReport.Write(rpt);
                return;
            }

            if (E.G9 == 8)
            {
                await MirrorOutputStage.Run(rpt, mp);
                DownloadedFilesReport.Write(rpt);
                return;
            }

            await MirrorOutputStage.Run(rpt, mp);
        }
    }
}
