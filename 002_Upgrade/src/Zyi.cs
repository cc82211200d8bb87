namespace Upgrade
{
    internal static class Zyi
    {
        internal const string L = "{0}/temp/";
    }
}
