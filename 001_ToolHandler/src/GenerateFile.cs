using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class GenerateFile
    {
        public GenerateFile()
        {
        }

        /// <summary>
        /// Builds the shared Avfy context and runs the naming steps; which steps run depends on G9.
        /// </summary>
        internal static void GenerateUrlX(Rpt rpt, Cts cts)
        {
            var success = Rpis.A(rpt);
            var m = new Avfy();
            m.Rpt = rpt;
            m.Rs = success;
            // Starts empty; Scof.DictSc serves as the comparer, as for the dictionary keys
            // elsewhere.
            m.Ds = new HashSet<string>(Tool.Common.Scof.DictSc);

            // Mode 4 runs a reduced sequence, the third step only when G17 is set.
            if (Common.E.G9 == 4)
            {
                Xfqf.Z(m, cts);
                Vjqp.J(m, cts);
                if (Common.E.G17)
                    Xetj.J(m, cts);
            }
            else
            {
                Xddm.Ia(m, cts);
                Sqm.Xl(m, cts);
                Hfp.V(m, cts);
                Kmk.E(m, cts);
                Bugq.Da(m, cts);
                Mcby.Jq(m, cts);
                Iset.Cq(m, cts);
                Ixvc.X(m, cts);
            }
        }
    }
}
