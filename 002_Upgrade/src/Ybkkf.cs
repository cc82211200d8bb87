using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Upgrade
{
    internal class Ybkkf
    {
        internal static Yzynm D(Huxb param)
        {
            string filename = string.Format(Uvj.Ii, Jxs.Root);
            List<string> list;
            if (System.IO.File.Exists(filename))
            {
                string text = System.IO.File.ReadAllText(filename).Trim();
                string ps = string.Format(Hved.S, text);
                if (param.D != null)
                {
                    string a = param.D.A;
                    if (!string.IsNullOrWhiteSpace(a))
                    {
                        ps = string.Format(Pcr.T, text, a);
                    }
                    string b = param.D.B;
                    if (!string.IsNullOrWhiteSpace(b))
                    {
                        ps = string.Format(Cwzv.V, text, b);
                    }
                }
                list = (from p in param.C
                        select string.Format(ps, p.TrimEnd(Zjib.L, Nly.T))).ToList();
            }
            else
            {
                list = (from p in param.C
                        select string.Format(Icbh.Eh, p.TrimEnd(Zjib.L, Nly.T), param.A, param.B)).ToList();
            }
            foreach (string item in list)
            {
                Yzynm fInfo = Dcq.E(item);
                if (fInfo != null)
                {
                    return fInfo;
                }
            }
            return null;
        }
    }
}
