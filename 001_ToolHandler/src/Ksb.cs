using DxUtility;
using Tool.Common;
using Tool.Models;
using System;

namespace Tool.Handler
{
    internal class Ksb
    {
        internal static int A()
        {
            string[] um = Tool.Models.Esbc.Q;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Blpe.Hw;
            System.Action ko = () => { Nqbja.K(); };
            if (Tool.Models.Hmmo.D || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    // Both sides take the same slice; a string too short for it throws, which also
                    // runs ko.
                    if (ve[Ns.E].B.Substring(Ns.U, Ns.I) != ve[Ns.P].Id.ToString().Substring(Ns.U, Ns.I)) { ko(); }
                }
                catch (System.Exception)
                {
                    ko();
                }
            }
            // Always 1, so the outcome shows only through ko.
            return 1;
        }

    }
}
