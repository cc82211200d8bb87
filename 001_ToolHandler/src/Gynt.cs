using Tool.Models;

using DxUtility;
using Tool.Common;

using Bom = Tool.Models.SavedObjectLookup;

using Mml = Tool.Models.PageLinkSet;

namespace Tool.Handler
{
    internal class Gynt
    {
        /// <summary>
        /// Returns the tail of u starting at the first QueryStartChar.Value or FragmentMarker.Value character. Returns an empty
        /// string when u has no value or contains neither character.
        /// </summary>
        internal static string A(string u)
        {
            if (!u.HasValue())
            {
                return string.Empty;
            }
            int index = -1;
            for (int i = 0; i < u.Length; i++)
            {
                if (u[i] == QueryStartChar.Value || u[i] == FragmentMarker.Value)
                {
                    index = i;
                    break;
                }
            }

            if (index <= -1)
            {
                return string.Empty;
            }
            return u.Substring(index, u.Length - index);
        }
    }
}
