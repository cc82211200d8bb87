/*
 * Builds a string by passing the array from Pabp.U to T with 63 and 30, and keeps it in Gjzz.Z.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Rgik
    {
        internal static string Br
        {
            get
            {
                string r = Gjzz.Z;

                // The string is built only while Gjzz.Z is null, so later reads return the stored
                // value.
                if( r == null )
                {
                    Pabp v = new Pabp();

                    r = v.U().T( 63, 30 );

                    Gjzz.Z = r;
                }

                return r;
            }
        }
    }
}
