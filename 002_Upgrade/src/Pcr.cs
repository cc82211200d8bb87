namespace Upgrade
{
    internal static class Pcr
    {
        internal const string T = "{{0}}/update?ver={0}&in={1}";
    }
}
