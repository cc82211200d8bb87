/*
 * Entry point that gathers update arguments and runs MainForm. Prefixed command-line values fill
 * StartArguments; with no arguments, an info file in the data folder under the base directory is
 * used instead.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Upgrade
{
    internal static class Program
    {
        [System.STAThread]
        static void Main(string[] args)
        {
            var arguments = new StartArguments();
            // Arguments matching neither prefix are ignored, and a repeated prefix keeps its last
            // value.
            if (args != null && args.Length > 0)
            {
                foreach (var arg in args)
                {
                    if (arg.StartsWith(InfoArgument.Prefix))
                    {
                        arguments.Info = arg.Substring(InfoArgument.Prefix.Length);
                        continue;
                    }
                    if (arg.StartsWith(IdArgument.Prefix))
                    {
                        arguments.Id = arg.Substring(IdArgument.Prefix.Length);
                        continue;
                    }
                }
            }
            else
            {
                string newinfo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataFolder.Name, NewInfoFile.Name);
                if (System.IO.File.Exists(newinfo))
                {
                    var json = File.ReadAllText(newinfo, Encoding.UTF8);
                    if (!string.IsNullOrWhiteSpace(json))
                    {
                        arguments.Info = json;
                    }
                    // Deleted after reading, even when blank, so each info file is consumed only
                    // once.
                    File.Delete(newinfo);
                }
            }
            // Sets the AppDomain entry named by AppConfigFileKey.Value to a path formatted from
            // AppInfo.StartExe before any form is created.
            AppDomain.CurrentDomain.SetData(AppConfigFileKey.Value, string.Format(ConfigFile.Format, AppInfo.StartExe));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(arguments));
        }
    }
}
