/*
 * Two-stage format like UpdateQuery, with in= taken from StartArguments.Info as {1}.
 */
namespace Upgrade
{
    internal static class UpdateQueryWithInfo
    {
        internal const string Format = "{{0}}/update?ver={0}&in={1}";
    }
}
