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
            var pv = new Hxnv();
            if (args != null && args.Length > 0)
            {
                foreach (var arg in args)
                {
                    if (arg.StartsWith(Pyui.Y))
                    {
                        pv.A = arg.Substring(4);
                        continue;
                    }
                    if (arg.StartsWith(Uog.Q))
                    {
                        pv.B = arg.Substring(4);
                        continue;
                    }
                }
            }
            else
            {
                string newinfo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Ptrc.D, Ruqo.G);
                if (System.IO.File.Exists(newinfo))
                {
                    var json = File.ReadAllText(newinfo, Encoding.UTF8);
                    if (!string.IsNullOrWhiteSpace(json))
                    {
                        pv.A = json;
                    }
                    File.Delete(newinfo);
                }
            }
            AppDomain.CurrentDomain.SetData(Wvtls.J, string.Format(Wjxp.A, Jxs.StartExe));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(pv));
        }
    }
}
