namespace Upgrade
{
    internal static class Tuhx
    {
        internal const string To = "0";
    }
}
