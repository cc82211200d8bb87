namespace Upgrade
{
    internal static class Nly
    {
        internal const char T = '\\';
    }
}
