namespace Upgrade
{
    internal static class Aokh
    {
        internal const string F4 = "无法连接更新服务器。";
    }
}
