/*
 * Gives items with the same Md5Value one shared output location, so identical content ends up
 * under one FilePath and FileName. Merge runs on the whole urls list. It leaves out items whose
 * name matches the generated-name pattern, items with LinkFrom 20, items with LinkFrom 6 when te
 * is 4, and items without a TempFileName. The LINQ result is not kept. Only the changes made to
 * the shared item objects remain, which works because T is a class.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Tool.Handler
{
    internal class DuplicateContentMerger
    {
        internal static bool Merge<T>(ref List<T> urls, Cts cts, int te)
            where T : class, IOb, new()
        {
            // An empty list counts as success. Cancellation returns false, and
            // UnitHandler.GenerateCore then skips every later step.
            if (urls.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;
            // In G9 mode 16 merging is skipped, but true lets the pipeline go on.
            if (Common.E.G9 == 16)
                return true;

            var reg = new Regex(GeneratedFileNamePattern.Value, Co.IgnoreCaseRegex);
            urls.Where(p =>
                {
                    if (p.FileName.IsStartsWith(GeneratedNamePrefix.Value) && reg.IsMatch(p.FileName))
                        return false;
                    if (p.LinkFrom == 20)
                        return false;
                    if (te == 4 && p.LinkFrom == 6)
                        return false;
                    return true;
                }).ToList()
                .Where(p => p.TempFileName != null).ToList()
                .GroupBy(p => new { p.Md5Value }, (p, q) => new { p, list = q.ToList() })
                .Select(m =>
                {
                    if (m.list.Count <= 1)
                        return m.list;

                    // The first item of each group, in urls order, supplies the shared path and
                    // name. For example, with three items of equal Md5Value, the second and third
                    // take the first item's FilePath and FileName.
                    string filePath = m.list[0].FilePath;
                    string fileName = m.list[0].FileName;
                    for (int i = 1; i < m.list.Count; i++)
                    {
                        m.list[i].FilePath = filePath;
                        m.list[i].FileName = fileName;
                    }
                    return m.list;
                }).ToList();

            return true;
        }

        public DuplicateContentMerger()
        {
        }
    }
}
