/*
 * The file name newinfo.json, kept as one shared constant.
 */
namespace Upgrade
{
    internal static class NewInfoFile
    {
        internal const string Name = "newinfo.json";
    }
}
