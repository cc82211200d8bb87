using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class ErrorListResetStage
    {
        internal static async System.Threading.Tasks.Task<bool> Run(Trww mp)
        {
            // Each run starts with an empty shared exception list.
            Loh.Exceptions = new System.Collections.Generic.List<System.Exception>();
            System.GC.Collect();
            return await Uexp.A(mp);
        }
    }
}
