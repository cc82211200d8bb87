/*
 * Two-stage format: the version fills {0} first, and the doubled braces later take the server.
 */
namespace Upgrade
{
    internal static class UpdateQuery
    {
        internal const string Format = "{{0}}/update?ver={0}";
    }
}
