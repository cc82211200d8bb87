/*
 * Entry point that names every collected resource. It collects the main file URLs and puts them,
 * with rpt and an empty Ds set, into one NamingStageSettings. The per-kind naming steps then run
 * in a fixed order, all sharing that one settings object.
 */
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
            var success = MainFileUrlCollector.CollectMainFileUrls(rpt);
            var m = new NamingStageSettings();
            m.Rpt = rpt;
            m.Rs = success;
            // Ds starts empty and compares with Scof.DictSc, the same comparer
            // QueryDuplicateFilter uses for its keys. FileNameAssigner checks candidate paths
            // against it.
            m.Ds = new HashSet<string>(Tool.Common.Scof.DictSc);

            // In G9 mode 4 only pictures, other files and, when G17 is set, background images are
            // named. Every other mode runs all eight steps in the order below.
            if (Common.E.G9 == 4)
            {
                PictureFileNamingStep.AssignFileNames(m, cts);
                OtherFileNamingStep.AssignFileNames(m, cts);
                if (Common.E.G17)
                    BackgroundImageNamingStep.AssignFileNames(m, cts);
            }
            else
            {
                Xjdw.A(m, cts);
                StyleSheetFileNamingStep.AssignFileNames(m, cts);
                Nftl.A(m, cts);
                PictureFileNamingStep.AssignFileNames(m, cts);
                BackgroundImageNamingStep.AssignFileNames(m, cts);
                FontFileNamingStep.AssignFileNames(m, cts);
                FlashFileNamingStep.AssignFileNames(m, cts);
                OtherFileNamingStep.AssignFileNames(m, cts);
            }
        }
    }
}
