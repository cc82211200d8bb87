using System;
using Tool.Models;

using DxUtility;
using Tool.Common;
using Bom = Tool.Models.SavedObjectLookup;

using Mml = Tool.Models.PageLinkSet;

namespace Tool.Handler
{
    /// <summary>
    /// Resolves the link text for target object m as seen from the file obj.
    /// </summary>
    internal class LinkTargetResolver
    {
        internal static string ResolveLink<T1, T2>(T1 m, T2 obj, bool b, string lk, int te,
            bool pg)
            where T1 : class, IOb where T2 : class, IOb
        {
            // m.FilePath：目标文件对象的物理路径
            string tpPath = m.FilePath;
            // 判断2个物理路劲规则
            if (m.Pp.HasValue() && !lk.TrimStart(LeadingSlashChar.Value).IsStartsWith(m.Pp.TrimStart(LeadingSlashChar.Value)) && tpPath.IsStartsWith(m.Pp))
            {
                // The path becomes relative to Pp. For example, Pp "a/", FilePath "a/img/" and
                // FileName "x.png" give "img/x.png". This applies only when the link text does not
                // already begin with Pp.
                return tpPath.Substring(m.Pp.Length) + m.FileName;
            }
            // When b is true and Obe.Irsw accepts lk, the full target path is returned without
            // making it relative.
            bool hasSuf = b && Obe.Irsw(lk);
            string tpPathUrl = string.Format(Ius.A, tpPath, m.FileName);
            if (!hasSuf)
            {
                return ToRelative(obj, te, tpPathUrl, pg);
            }

            return tpPathUrl;
        }

        private static string ToRelative<T2>(T2 obj, int te, string pn, bool pg)
            where T2 : class, IOb
        {
            // Page links (pg) also pass through Obe.Rin.
            if (pg)
            {
                return Obe.Rin(Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), pn, te));
            }

            return Obe.Trp(string.Format(Ius.A, obj.FilePath, obj.FileName), pn, te);
        }
    }
}
