/*
 * Packs several model values into a Vvak and turns it into text with Tos. It writes that text to a
 * file after passing it through EcyUtility.A.
 */
using DxUtility;
using Tool.Models;
using Tool.Common;
using System.IO;

namespace Tool.Handler
{
    class Qunk
    {
        internal static bool A()
        {
            var ssId = Models.Otdm.Yq;
            var mtId = Models.Tgvl.Hp;

            string vv = new Models.Vvak() { A = ssId, B = mtId, C = Models.Amfx.X3, D = Models.Miwd.D, E = Models.Qpnay.Oq }.Tos();

            // The path comes from Pazd.Ra formatted with E.D5, and its folder is created before
            // the write.
            var ph = string.Format(Models.Pazd.Ra, E.D5).CreateDirByFilePath();

            var json = DxUtility.EcyUtility.A(vv, Models.Uozo.F);
            // UTF-8 text, overwriting any earlier file at that path.
            File.WriteAllText(ph, json, System.Text.Encoding.UTF8);

            return true;
        }
    }
}
