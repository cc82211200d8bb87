namespace Upgrade
{
    internal static class Cwzv
    {
        internal const string V = "{{0}}/update?ver={0}&id={1}";
    }
}
