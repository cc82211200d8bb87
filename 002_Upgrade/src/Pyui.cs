namespace Upgrade
{
    internal static class Pyui
    {
        internal const string Y = "-in:";
    }
}
