/*
 * User message format, where {0} takes the number of programs still running.
 */
namespace Upgrade
{
    internal static class ProgramsRunningMessage
    {
        internal const string Format = "还有 {0} 个程序在运行，请关闭后重试。";
    }
}
