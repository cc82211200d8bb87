namespace Upgrade
{
    internal static class Uvj
    {
        internal const string Ii = "{0}/version.txt";
    }
}
