/*
 * The argument string -updated, kept as a single shared constant.
 */
namespace Upgrade
{
    internal static class UpdatedArgument
    {
        internal const string Value = "-updated";
    }
}
