/*
 * Format for a temp subfolder, where {0} takes a root folder path.
 */
namespace Upgrade
{
    internal static class TempFolder
    {
        internal const string Format = "{0}/temp/";
    }
}
