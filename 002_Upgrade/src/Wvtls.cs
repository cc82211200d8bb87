namespace Upgrade
{
    internal static class Wvtls
    {
        internal const string J = "APP_CONFIG_FILE";
    }
}
