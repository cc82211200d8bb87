namespace Upgrade
{
    internal static class Pjex
    {
        internal const string Vy = "-updated";
    }
}
