namespace Upgrade
{
    internal static class Gzj
    {
        internal const string S = ".zip";
    }
}
