/*
 * Builds a string by passing the array from Lgrr.Yz to T with 22 and 82, and keeps it in Fuqc.R7.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Imonb
    {
        internal static string O7
        {
            get
            {
                string r = Fuqc.R7;

                // The string is built only while Fuqc.R7 is null, so later reads return the stored
                // value.
                if( r == null )
                {
                    Lgrr v = new Lgrr();

                    r = v.Yz().T( 22, 82 );

                    Fuqc.R7 = r;
                }

                return r;
            }
        }
    }
}
