namespace Upgrade
{
    internal static class Xopl
    {
        internal const string D = "还有 {0} 个程序在运行，请关闭后重试。";
    }
}
