/*
 * Format that appends .config to a name, so app gives app.config.
 */
namespace Upgrade
{
    internal static class ConfigFile
    {
        internal const string Format = "{0}.config";
    }
}
