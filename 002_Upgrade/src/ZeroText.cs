/*
 * Fallback text UpdateInfoParser parses when a decimal element's value is null.
 */
namespace Upgrade
{
    internal static class ZeroText
    {
        internal const string Value = "0";
    }
}
