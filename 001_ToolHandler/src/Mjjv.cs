using Tool.Models;
using System;
using DxUtility;
using MassTransit;
using Tool.Common;

namespace Tool.Handler
{
    internal class Mjjv
    {
        internal static int A()
        {

            string[] um = Tool.Models.Ccjh.Sd;
            System.Collections.Generic.List<Kls> ve = Tool.Models.Rcrj.O;
            System.Action ko = () => { Yft.E(); };

            if (Tool.Models.Bxb.U4 || DxUtility.ObjectExt.HasRow(um) || DxUtility.ObjectExt.HasRow(ve))
            {
                try
                {
                    // Turns the Id into a NewId and searches the decimal digits of its timestamp
                    // ticks for Gs.A[Ns.R].
                    if (!ve[Ns.R].Id.ToNewId().Timestamp.Ticks.ToString().IsContains(Tool.Common.Gs.A[Ns.R]))
                    {
                        ko();
                    }
                }
                catch (System.Exception)
                {
                    // A missing entry or a failed conversion also runs ko.
                    ko();
                }
            }
            // Always 1, so the outcome shows only through ko.
            return 1;
        }

    }
}
