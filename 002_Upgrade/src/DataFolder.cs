/*
 * The folder name Data, kept as one shared constant.
 */
namespace Upgrade
{
    internal static class DataFolder
    {
        internal const string Name = "Data";
    }
}
