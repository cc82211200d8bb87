namespace Upgrade
{
    internal static class Icbh
    {
        internal const string Eh = "{0}/update?ver={1}&edition={2}";
    }
}
