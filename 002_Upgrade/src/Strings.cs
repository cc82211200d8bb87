/*
 * Shared constants: the XML element and value texts UpdateInfoParser uses, the user messages for
 * the update stages, and the keys and page addresses. UpdateInfoTag names the element whose
 * children become UpdateInfo properties. True is matched ignoring case when bool properties are
 * set. Updated and UpdateError are the texts PackageInstaller reports.
 */
namespace Upgrade
{
    internal static class Strings
    {
        internal const string VersionKey = "Version";

        internal const string EditionKey = "Edition";

        internal const string Zero = "0";

        internal const string UpdateInfoTag = "UpdateInfo";

        internal const string True = "true";

        internal const string HomePage = "https://www.ixvoza.example/";

        internal const string DocsPage = "https://docs.ixvoza.example/";

        internal const string Checking = "正在检查更新…";

        internal const string CannotUpdate = "当前安装无法更新。";

        internal const string UpToDate = "已是最新版本。";

        internal const string Downloading = "发现新版本，正在下载…";

        internal const string Verifying = "下载完成，正在校验文件…";

        internal const string CannotReadDownload = "无法读取下载的文件。";

        internal const string Md5Mismatch = "文件校验失败（MD5 不一致）。";

        internal const string DownloadFailed = "下载失败。";

        internal const string Unpacking = "正在解压更新包…";

        internal const string Updated = "更新完成。";

        internal const string UpdateError = "更新出错。";
    }
}
