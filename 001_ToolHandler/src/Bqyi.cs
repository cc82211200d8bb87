/*
 * Builds a string by passing the array from Aeqv.P to T with 78 and 8, and keeps it in Hphom.Js.
 */
using DxUtility;

namespace Tool.Handler
{
    internal class Bqyi
    {
        internal static string G
        {
            get
            {
                string r = Hphom.Js;

                // The string is built only while Hphom.Js is null, so later reads return the
                // stored value.
                if( r == null )
                {
                    Aeqv v = new Aeqv();

                    r = v.P().T( 78, 8 );

                    Hphom.Js = r;
                }

                return r;
            }
        }
    }
}
