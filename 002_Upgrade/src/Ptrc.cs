namespace Upgrade
{
    internal static class Ptrc
    {
        internal const string D = "Data";
    }
}
