/*
 * Takes the MD5 of Sanqa.T, treating null as empty. Mad.A and Obtr.Oj then receive the very same
 * character array instance.
 */
using System.Linq;
using Tool.Models;
using Tool.Common;
using DxUtility;

namespace Tool.Handler
{
    class Okrc
    {
        internal static bool A()
        {
            var codes = (Models.Sanqa.T ?? string.Empty).ToMd5().ToArray();

            Models.Mad.A = codes;
            Models.Obtr.Oj = codes;
            return true;
        }
    }
}
