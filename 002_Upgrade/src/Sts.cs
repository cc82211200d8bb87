namespace Upgrade
{
    internal static class Sts
    {
        internal const string Wc = "Version";

        internal const string Dw = "Edition";

        internal const string Ea = "0";

        internal const string Na = "UpdateInfo";

        internal const string Tx = "true";

        internal const string Rg = "https://www.ixvoza.example/";

        internal const string Fa = "https://docs.ixvoza.example/";

        internal const string Hm = "正在检查更新…";

        internal const string Od = "当前安装无法更新。";

        internal const string Ax = "已是最新版本。";

        internal const string Mo = "发现新版本，正在下载…";

        internal const string Vz = "下载完成，正在校验文件…";

        internal const string Bx = "无法读取下载的文件。";

        internal const string Ht = "文件校验失败（MD5 不一致）。";

        internal const string Jo = "下载失败。";

        internal const string Uh = "正在解压更新包…";

        internal const string Gi = "更新完成。";

        internal const string Ks = "更新出错。";
    }
}
