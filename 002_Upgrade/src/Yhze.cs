namespace Upgrade
{
    internal static class Yhze
    {
        internal const string A = "Tool";
    }
}
