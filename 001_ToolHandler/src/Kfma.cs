/*
 * Reads one value from Ffm.A and copies it into Vylc.Zz, Dfiqb.Uk and Kjd.Lf. It also stores that
 * value's MD5 in Alpe.Vf and its Nyar.A form in Yrrk.P. A always returns true.
 */
using DxUtility;


namespace Tool.Handler
{
    /// <summary>
    /// Tid4
    /// </summary>
    class Kfma
    {
        internal static bool A()
        {
            B();
            return true;
        }

        internal static void B()
        {

            var tid = Models.Ffm.A();

            Models.Vylc.Zz = tid;

            Models.Dfiqb.Uk = tid;

            Models.Kjd.Lf = tid;

            Models.Alpe.Vf = tid.ToMd5();

            Models.Yrrk.P = Common.Nyar.A(tid);
        }
    }
}
