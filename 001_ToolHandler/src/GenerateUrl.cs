/*
 * Provides the per-kind naming callbacks that the pipeline receives as gpn, plus the shared
 * AssignLocalName routine they call. Each callback picks its kind's default name from Common.E (F1
 * to F8), a kind number from 1 to 8 and a query mode. It also raises the iwv flag from LinkFrom.
 * AssignLocalName maps the URL to a path and a name, sanitizes both, and then lets
 * LongPathShortener replace them when it succeeds.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class UrlNaming
    {
        /// <summary>
        /// Pages are kind 1. AssignLocalName turns this into kind 8 when FileCustomType is 3.
        /// </summary>
        internal static void NamePage(D6 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F1, 1, QueryNameMode.F, null, iwv, pm);

            // In mode 13 the computed path is further processed by FolderPathNormalizer.Normalize.
            if (Common.E.G9 == 13)
            {
                var filePath = FolderPathNormalizer.Normalize(item.FilePath);
                item.FilePath = filePath;
            }
        }

        /// <summary>
        /// Style sheets are the only kind that pass an AsValue through to UrlFileNameMapper. Every
        /// other callback passes null.
        /// </summary>
        internal static void NameStyleSheet(D9 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F3, 2, QueryNameMode.F, item.AsValue, iwv, pm);
        }

        internal static void NameScript(D11 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F2, 3, QueryNameMode.F, null, iwv, pm);
        }

        internal static void NamePicture(D17 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F4, 4, QueryNameMode.F, null, iwv, pm);
        }

        internal static void NameBackgroundPicture(D13 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F5, 5, QueryNameMode.F, null, iwv, pm);
        }

        internal static void NameFont(D19 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F6, 6, QueryNameMode.F, null, iwv, pm);
        }

        internal static void NameFlash(D15 item, NamingStageSettings pm)
        {
            bool iwv = item.LinkFrom == 20;
            item.AssignLocalName(Common.E.F7, 7, QueryNameMode.F, null, iwv, pm);
        }

        internal static void NameFile(D20 item, NamingStageSettings pm)
        {
            // Unlike the other callbacks, this flag covers every LinkFrom of 20 or more, so both
            // 20 and 25 set it.
            bool iwv = item.LinkFrom >= 20;
            // Only LinkFrom 2 selects QueryNameMode.J; every other source uses QueryNameMode.F.
            QueryNameMode fe = item.LinkFrom == 2 ? QueryNameMode.J : QueryNameMode.F;
            item.AssignLocalName(Common.E.F8, 8, fe, null, iwv, pm);
        }

        public UrlNaming()
        {
        }
    }

    internal static class UrlNamingExtensions
    {
        /// <summary>
        /// Uses ResUrl, or ObjectUrl when ResUrl is null. te selects the kind and fe the query
        /// handling. iwv, Qy and pm are passed unchanged to UrlFileNameMapper.MapUrlToFile.
        /// </summary>
        internal static void AssignLocalName<T>(this T item, string defaultName, int te, QueryNameMode fe, string asValue, bool iwv, NamingStageSettings pm)
            where T : IOb
        {
            var url = item.ResUrl ?? item.ObjectUrl;

            // A page with FileCustomType 3 is mapped as kind 8, the kind NameFile passes.
            if (te == 1 && item.FileCustomType == 3)
            {
                te = 8;
            }

            string filePath, fileName;
            UrlFileNameMapper.MapUrlToFile(url, out filePath, out fileName, defaultName, te, item.FileHeaderName, fe, asValue, iwv, item.Qy, pm);

            // For kind 3 with IcJp set, a successful LoadedScriptPlacer.TryGetPlacement replaces only the path; the file name
            // from Gpnbu is kept.
            if (te == 3)
            {
                // For a kind-3 item that is not a D11 the cast yields null, and the mapped path
                // stays.
                var x = item as D11;
                string wsu_filePath, wsu_shortPath, wsu_fileName;
                if (x != null && x.IcJp && LoadedScriptPlacer.TryGetPlacement(x.FromJsUrl, x.ObjectUrl, x.FromJsUrlPathName, out wsu_filePath, out wsu_shortPath, out wsu_fileName))
                {
                    filePath = wsu_filePath;
                }
            }

            // Both parts pass through OutputNameSanitizer.Sanitize before the combined name is checked below.
            item.FilePath = Common.OutputNameSanitizer.Sanitize(filePath);
            item.FileName = Common.OutputNameSanitizer.Sanitize(fileName);

            // Ind.Sd is given to TryShorten along with the full path built by
            // GeneratedFilePathFormat. FileNameFinalizer uses the length of the same Ind.Sd in its
            // 247-character check.
            var finalSafeName = Common.Ind.Sd;
            string final_filePath, final_fileName;
            // Path and name are replaced only when LongPathShortener.TryShorten succeeds; otherwise the values from
            // OutputNameSanitizer.Sanitize stay.
            if (Common.LongPathShortener.TryShorten(string.Format(GeneratedFilePathFormat.Value, item.FilePath, item.FileName, item.FileExtensionName), finalSafeName, out final_filePath, out final_fileName))
            {
                item.FilePath = final_filePath;
                item.FileName = final_fileName;
            }
        }
    }
}
