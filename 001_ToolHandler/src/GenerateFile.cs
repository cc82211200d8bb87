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
        /// Builds the shared NamingStageSettings context and runs the naming steps; which steps run depends on G9.
        /// </summary>
        internal static void GenerateUrlX(Rpt rpt, Cts cts)
        {
            var success = Rpis.A(rpt);
            var m = new NamingStageSettings();
            m.Rpt = rpt;
            m.Rs = success;
            // Starts empty; Scof.DictSc serves as the comparer, as for the dictionary keys
            // elsewhere.
            m.Ds = new HashSet<string>(Tool.Common.Scof.DictSc);

            // Mode 4 runs a reduced sequence, the third step only when G17 is set.
            if (Common.E.G9 == 4)
            {
                Ywgc.A(m, cts);
                Uquu.A(m, cts);
                if (Common.E.G17)
                    Tsba.A(m, cts);
            }
            else
            {
                Xjdw.A(m, cts);
                Itq.A(m, cts);
                Nftl.A(m, cts);
                Ywgc.A(m, cts);
                Tsba.A(m, cts);
                Uije.A(m, cts);
                Vold.A(m, cts);
                Uquu.A(m, cts);
            }
        }
    }
}
