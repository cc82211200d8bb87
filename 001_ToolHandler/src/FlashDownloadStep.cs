using System; 
using System.Linq; 
using System.Threading.Tasks; 
using DxUtility; 

namespace Tool.Handler
{
    internal class FlashDownloadStep : DownloadPassBase
    {
        internal static async Task Run(Models.Dym dym, Models.Cts cts)
        {
            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Collecting, Common.Qk.FlashFiles));

            // Each ToDict key becomes one D15 with a fresh Guid. Null Flash URLs share the
            // empty-string key.
            var list = DaUrl
                .GetList<Models.D14>()
                .ToDict(p => p.FlashUrl ?? "", p => p, true, Common.Scof.ScFlash)
                .Select(p =>
                {
                    var url = p.Key;
                    return new Models.D15
                    {
                        FlashUrlGuid = Guid.NewGuid(),
                        ObjectUrl = url,
                        Pp = p.Value.Pp,
                        PageUrl = p.Value.PageUrl,
                        Qy = Common.Kahf.A(url),
                    };
                })
                .ToList();

            Common.Obe.Msg(dym, string.Format(Ius.A, Common.Wa.Saving, Common.Qk.FlashFiles));

            // A cancelled run returns before the stored list is read or anything is inserted.
            var data = await Start(list, 7, dym, cts);
            if (Common.Ucxt.Cc(cts))
            {
                return;
            }

            var data2 = DaUrl.GetList<Models.D15>();

            // Only URLs not already stored are inserted. When ScFlash equals Co.Sc the URLs are
            // compared lowercased, otherwise exactly.
            await InsertData(
                Common.Scof.ScFlash == Common.Co.Sc ? data.Except(data2, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList() 
                                   : data.Except(data2, p => p.ObjectUrl, p => p.ObjectUrl).ToList(),
                dym, cts);
        }
    }
}
