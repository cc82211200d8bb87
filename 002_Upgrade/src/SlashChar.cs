/*
 * Character UpdateChecker trims, with BackslashChar, from the end of each server address.
 */
namespace Upgrade
{
    internal static class SlashChar
    {
        internal const char Value = '/';
    }
}
