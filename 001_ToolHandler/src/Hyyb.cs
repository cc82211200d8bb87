/*
 * Builds a string by passing the array from Qcqeb.Dk to T with 89 and 93, and keeps it in Medh.R.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Hyyb
    {
        internal static string D
        {
            get
            {
                string r = Medh.R;

                // The string is built only while Medh.R is null, so later reads return the stored
                // value.
                if( r == null )
                {
                    Qcqeb v = new Qcqeb();

                    r = v.Dk().T( 89, 93 );

                    Medh.R = r;
                }

                return r;
            }
        }
    }
}
