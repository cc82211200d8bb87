namespace Upgrade
{
    internal static class Ytyo
    {
        internal const string F = "正在检查运行中的程序…";
    }
}
