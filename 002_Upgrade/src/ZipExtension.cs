/*
 * Zip file extension in lower case, including its leading dot.
 */
namespace Upgrade
{
    internal static class ZipExtension
    {
        internal const string Value = ".zip";
    }
}
