namespace Upgrade
{
    internal static class Hved
    {
        internal const string S = "{{0}}/update?ver={0}";
    }
}
