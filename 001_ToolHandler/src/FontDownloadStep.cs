using System; 
using System.Linq; 
using System.Threading.Tasks; 
using DxUtility; 

namespace Tool.Handler
{
    internal class FontDownloadStep : DownloadPassBase
    {
        internal static async Task Run(Models.Dym dym, Models.Cts cts)
        {
            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Collecting, Common.Qk.Fonts));

            // Each ToDict key becomes one D19 with a fresh Guid. Null font URLs share the
            // empty-string key.
            var list = DaUrl
                .GetList<Models.D18>()
                .ToDict(p => p.FontUrl ?? "", p => p, true, Common.Scof.ScFont)
                .Select(p =>
                {
                    var url = p.Key;
                    return new Models.D19
                    {
                        FontUrlGuid = Guid.NewGuid(),
                        ObjectUrl = url,
                        Pp = p.Value.Pp,
                        PageUrl = p.Value?.PageUrl,
                        LinkFrom = p.Value?.LinkFrom ?? 0,
                        Qy = Common.Kahf.A(url),
                    };
                })
                .ToList();

            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Saving, Common.Qk.Fonts));

            // A cancelled run returns before the stored list is read or anything is inserted.
            var data = await Start(list, 6, dym, cts);
            if (Common.Ucxt.Cc(cts))
            {
                return;
            }

            var data2 = DaUrl.GetList<Models.D19>();

            // Only URLs not already stored are inserted. When ScFont equals Co.Sc the URLs are
            // compared lowercased, otherwise exactly.
            await InsertData(
                Common.Scof.ScFont == Common.Co.Sc ? data.Except(data2, p => p.ObjectUrl?.ToLower(), p => p.ObjectUrl?.ToLower()).ToList() 
                                   : data.Except(data2, p => p.ObjectUrl, p => p.ObjectUrl).ToList(),
                dym, cts);
        }
    }
}
