namespace Upgrade
{
    internal static class Zjib
    {
        internal const char L = '/';
    }
}
