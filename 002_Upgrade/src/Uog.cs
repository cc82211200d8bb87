namespace Upgrade
{
    internal static class Uog
    {
        internal const string Q = "-id:";
    }
}
