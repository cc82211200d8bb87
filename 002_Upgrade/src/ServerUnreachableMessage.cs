/*
 * Fixed user message saying the update server cannot be reached.
 */
namespace Upgrade
{
    internal static class ServerUnreachableMessage
    {
        internal const string Text = "无法连接更新服务器。";
    }
}
