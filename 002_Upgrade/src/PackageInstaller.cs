/*
 * Extracts the package into AppInfo.Root and reports the outcome through the form's
 * BackgroundWorker. Success sends PRG_WARNING with Updated and then PRG_ALLWORK_END. Failure sends
 * PRG_ERROR_SHUTDOWN with the extractor's message. Any exception becomes a single PRG_ERROR report
 * at 0 percent.
 */
using System;

namespace Upgrade
{
    internal class PackageInstaller
    {
        internal static void Install(MainForm f, string fileName)
        {
            try
            {
                string errmsg;
                bool result = PackageExtractor.Extract(fileName, AppInfo.Root, out errmsg);
                ProgressState state = result ? new ProgressState(MainForm.PRG_WARNING, Strings.Updated) : new ProgressState(MainForm.PRG_ERROR_SHUTDOWN, errmsg);
                f.backgroundWorker.ReportProgress(100, state);
                if (result)
                {
                    f.backgroundWorker.ReportProgress(100, new ProgressState(MainForm.PRG_ALLWORK_END, string.Empty));
                }
            }
            catch (Exception)
            {
                f.backgroundWorker.ReportProgress(0, new ProgressState(MainForm.PRG_ERROR, Strings.UpdateError));
            }
        }
    }
}
