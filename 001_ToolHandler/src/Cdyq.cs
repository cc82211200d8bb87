/*
 * Builds a string by passing the array from Ezguc.A to T with 54 and 83, and keeps it in Amge.P.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Cdyq
    {
        internal static string Nk
        {
            get
            {
                string r = Amge.P;

                // The string is built only while Amge.P is null, so later reads return the stored
                // value.
                if( r == null )
                {
                    Ezguc v = new Ezguc();

                    r = v.A().T( 54, 83 );

                    Amge.P = r;
                }

                return r;
            }
        }
    }
}
