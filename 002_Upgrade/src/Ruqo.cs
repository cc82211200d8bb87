namespace Upgrade
{
    internal static class Ruqo
    {
        internal const string G = "newinfo.json";
    }
}
