using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Ldfr
    {
        internal static int A()
        {
            string[] um = Tool.Models.Mgml.Wl;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Clv.Ju;
            // Reads the same sources and indexes as Efty, but decodes them into Rif.
            if (Tool.Models.Xrfxr.U0 || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    // A null or short list throws here, and the catch turns that into 0.
                    string e = ve[Ns.U].A;
                    string d = um[Ns.E] + ve[Ns.W].B;
                    Rif j = new Dej(new En(), new C3()).Gm<Rif>(e, d);
                    // End must be strictly greater than the limit to return Smt.
                    if (j.End > Tool.Models.Jrbz.Q) return j.Smt;
                }
                catch (System.Exception)
                {

                }
            }
            return 0;
        }

    }
}
