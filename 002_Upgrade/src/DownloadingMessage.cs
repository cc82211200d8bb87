/*
 * Progress text with the download percent in slot {0}.
 */
namespace Upgrade
{
    internal static class DownloadingMessage
    {
        internal const string Format = "正在下载 {0}%";
    }
}
