namespace Upgrade
{
    internal static class Phmc
    {
        internal const string Pu = "x2";
    }
}
