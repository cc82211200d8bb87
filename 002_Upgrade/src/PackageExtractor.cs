/*
 * Unpacks every entry of a zip file under root, overwriting existing files. Any exception's
 * message comes back through errmsg instead of being thrown, and the result is false.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Upgrade
{
    internal static class PackageExtractor
    {
        internal static bool Extract(string file, string root, out string errmsg)
        {
            errmsg = null;
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(file))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string path = Path.Combine(root, entry.FullName);
                        // The entry's folder is created first because ExtractToFile needs it to
                        // exist.
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        // Folder entries have an empty Name, so only their folder is created and
                        // nothing is extracted for them.
                        if (entry.Name.Length > 0)
                        {
                            entry.ExtractToFile(path, true);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Extraction stops at the first failure, so files written before it stay on disk.
                errmsg = ex.Message;
                return false;
            }
        }
    }
}
