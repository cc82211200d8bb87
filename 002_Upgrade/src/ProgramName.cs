/*
 * Process name, without extension, used to look up running instances.
 */
namespace Upgrade
{
    internal static class ProgramName
    {
        internal const string Value = "Tool";
    }
}
