/*
 * Holds the key text APP_CONFIG_FILE as one shared constant.
 */
namespace Upgrade
{
    internal static class AppConfigFileKey
    {
        internal const string Value = "APP_CONFIG_FILE";
    }
}
