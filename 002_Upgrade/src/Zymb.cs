using System;

namespace Upgrade
{
    internal class Zymb
    {
        internal static void A(MainForm f, string fileName)
        {
            try
            {
                string errmsg;
                bool result = Mox.A(fileName, Jxs.Root, out errmsg);
                Lrpf state = result ? new Lrpf(MainForm.PRG_WARNING, Sts.Gi) : new Lrpf(MainForm.PRG_ERROR_SHUTDOWN, errmsg);
                f.backgroundWorker.ReportProgress(100, state);
                if (result)
                {
                    Lrpf state2 = new Lrpf(MainForm.PRG_ALLWORK_END, string.Empty);
                    f.backgroundWorker.ReportProgress(100, state2);
                }
            }
            catch (Exception)
            {
                f.backgroundWorker.ReportProgress(0, new Lrpf(MainForm.PRG_ERROR, Sts.Ks));
            }
        }
    }
}
