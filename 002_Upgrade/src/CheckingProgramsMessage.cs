/*
 * Status text shown while running programs are being checked.
 */
namespace Upgrade
{
    internal static class CheckingProgramsMessage
    {
        internal const string Text = "正在检查运行中的程序…";
    }
}
