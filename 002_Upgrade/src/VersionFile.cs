/*
 * Format for the installed version file under AppInfo.Root, which UpdateChecker reads.
 */
namespace Upgrade
{
    internal static class VersionFile
    {
        internal const string Format = "{0}/version.txt";
    }
}
