/*
 * The prefix -id: of the id argument, kept as one shared constant.
 */
namespace Upgrade
{
    internal static class IdArgument
    {
        internal const string Prefix = "-id:";
    }
}
