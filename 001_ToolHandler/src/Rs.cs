/*
 * Holds two lists of integer code values and turns each list into a string by casting every value
 * to char and joining them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tool.Handler
{
    internal class Rs
    {
        private static readonly List<int> A = new List<int>()
        {
            27880,            
            20876,            
            25104,            
            21151,            
            65292,            
            35831,            
            37325,           
            21551,            
            36719,            
            20214,           
            12290            
        };

        private static readonly List<int> B = new List<int>()
        {
            24050,
            22797,
            21046
        };

        /// <summary>
        /// Each int becomes one char, so the 11 values in A give an 11-char string, rebuilt on
        /// every call.
        /// </summary>
        internal static string C() => string.Join("", A.Select(p => (char)p));
        /// <summary>
        /// The same conversion applied to B's 3 values gives a 3-char string.
        /// </summary>
        internal static string D() => string.Join("", B.Select(p => (char)p));
    }
}
