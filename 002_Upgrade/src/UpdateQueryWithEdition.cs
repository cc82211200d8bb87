/*
 * Single-stage format: server, version and edition fill {0}, {1} and {2} in one pass.
 */
namespace Upgrade
{
    internal static class UpdateQueryWithEdition
    {
        internal const string Format = "{0}/update?ver={1}&edition={2}";
    }
}
