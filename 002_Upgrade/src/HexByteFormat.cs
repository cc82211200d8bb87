/*
 * Format x2, which writes a byte as two lower-case hex digits.
 */
namespace Upgrade
{
    internal static class HexByteFormat
    {
        internal const string Value = "x2";
    }
}
