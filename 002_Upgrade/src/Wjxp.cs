namespace Upgrade
{
    internal static class Wjxp
    {
        internal const string A = "{0}.config";
    }
}
