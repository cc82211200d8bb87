/*
 * Two-stage format like UpdateQuery, with id= taken from StartArguments.Id as {1}.
 */
namespace Upgrade
{
    internal static class UpdateQueryWithId
    {
        internal const string Format = "{{0}}/update?ver={0}&id={1}";
    }
}
