/*
 * Builds a string by passing the array from Vipf.R to T with 85 and 46, and keeps it in Oafe.J.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Jhld
    {
        internal static string P
        {
            get
            {
                string r = Oafe.J;

                // The string is built only while Oafe.J is null, so later reads return the stored
                // value.
                if( r == null )
                {
                    Vipf v = new Vipf();

                    r = v.R().T( 85, 46 );

                    Oafe.J = r;
                }

                return r;
            }
        }
    }
}
