using System.Configuration;

namespace Upgrade
{
    internal class Etov
    {
        internal static Huxb A(Hxnv pv)
        {
            decimal.TryParse(ConfigurationManager.AppSettings[Sts.Wc] ?? Sts.Ea, out var result);
            int.TryParse(ConfigurationManager.AppSettings[Sts.Dw] ?? Sts.Ea, out var result2);
            return new Huxb(){A = result,B = result2,C = Jxs.Dms,D = pv};
        }
    }
}
