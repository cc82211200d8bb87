/*
 * Helpers for task setup: listing recorded hosts, posting numbered progress messages, and deleting
 * failed-request records that the status rules accept.
 */
using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class TaskSetupHelper
    {
        /// <summary>
        /// Null entries are filtered out, so callers get only hosts that were set.
        /// </summary>
        internal static List<string> GetRecordedHosts() => new EarlierHostStore(Gv.Dr)
            .GetList()
            .Select(p => p.B)
            .Where(p => p != null)
            .ToList();

        internal static void Sp(StartUrlRequest mv, int i)
        {
            // Obe.Gp turns the step number into the text that fills the format's slot.
            string index = Obe.Gp(i);
            Obe.Msg(mv.Report, string.Format(PreparingProgressFormat.Value, index));
        }
        internal static void Sp(StartUrlRequest mv, int i, string mg)
        {
            string index = Obe.Gp(i);
            // The message mg fills the first slot and the numbered step the second.
            Obe.Msg(mv.Report, string.Format(Ius.A, mg, index));
        }

        internal static void DeleteResolvedFailures()
        {
            FailedRequestStore db = new FailedRequestStore();
            var logs = db.GetList<Eum>();
            // A null list ends the method without deleting anything.
            if (logs == null)
                return;

            var ids = new List<int>();
            logs.ForEach(p =>
            {
                // Only records whose status StatusCodeRules.IsBodyKept accepts are collected; the
                // rest stay in the store.
                if (StatusCodeRules.IsBodyKept(p.HttpStatusCode))
                {
                    ids.Add(p._id);
                }
            });
            // Delete is called even when no id was collected.
            db.Delete<Eum>(ids);
        }
    }
}
