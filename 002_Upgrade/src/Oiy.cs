namespace Upgrade
{
    internal static class Oiy
    {
        internal const string Ho = "正在下载 {0}%";
    }
}
