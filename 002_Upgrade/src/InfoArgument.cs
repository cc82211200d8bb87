/*
 * The prefix -in: of the info argument, kept as one shared constant.
 */
namespace Upgrade
{
    internal static class InfoArgument
    {
        internal const string Prefix = "-in:";
    }
}
