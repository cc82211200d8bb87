using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Common;
namespace Tool.Handler
{
    internal class SavedObjectLoader
    {
        internal static D1 Load(Rpt rpt)
        {
            var da = new Gazd(rpt);
            return da.A();
        }
    }

    /// <summary>
    /// Loads each list in a fixed order and reports progress before every load except the last.
    /// </summary>
    internal class Gazd
    {
        int N { get; set; }
        Rpt Rpt { get; set; }

        internal Gazd(Rpt rpt)
        {
            // N is never reset, so each Gazd instance is meant for one A() call.
            this.N = 0;
            Rpt = rpt;
        }

        internal D1 A()
        {
            B();
            var d6List = Jcwa.A();
            B();
            var d9List = Mnvc.A();
            B();
            var d11List = Ykhd.A();
            B();
            var d17List = StoredPictureLoader.Load();
            B();
            var d13List = Hfof.A();
            B();
            var d19List = StoredFontLoader.Load();
            B();
            var d15List = FlashObjectLoader.LoadAll();
            B();
            var d20List = OtherFileRecordLoader.LoadOtherFiles();
            var t = new D1() { A8 = d6List, A9 = d9List, A10 = d11List, A11 = d17List, A12 = d13List, A13 = d19List, A14 = d15List, A15 = d20List };
            Obe.Msg(Rpt, RecordsLoadedMessage.Value);
            return t;
        }

        private void B()
        {
            N++;
            // The message grows by one ProgressDotChar.Value character per step; the third call appends three.
            Obe.Msg(Rpt, LoadingRecordsMessage.Value + new string(ProgressDotChar.Value, N));
        }
    }
}
