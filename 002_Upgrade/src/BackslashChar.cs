/*
 * The backslash character, kept as one shared constant.
 */
namespace Upgrade
{
    internal static class BackslashChar
    {
        internal const char Value = '\\';
    }
}
