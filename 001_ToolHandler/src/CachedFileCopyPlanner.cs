using System.Collections.Generic;
using System.Linq;

using DxUtility;
using DxUtility.Https;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class CachedFileCopyPlanner
    {
        /// <summary>
        /// Null until Init runs, so IsIFile needs Init to have been called first.
        /// </summary>
        private static HashSet<string> FileExts { get; set; }
        internal static void Init()
        {
            // Keeps only the extensions whose mapped value is non-zero.
            FileExts = RespFileTypeExt.GetDictTypeStatic().Where(p => p.Value != 0).Select(p => p.Key).ToHashSetNew();

        }

        internal static bool TryGetCopyInfo(Owq item, out CachedFileCopyInfo m)
        {
            var absolutePath = item.AbsolutePath;
            var ext = PathHelper.GetExtension(absolutePath);

            if (!IsIFile(item, ext))
            {
                m = null;
                return false;
            }

            var savePath = SavePathUnescaper.ToSavePath(absolutePath);
            // A bare Rmzt.Uf path gets a file name: Iizei.C when the host is in Ind.Hs, otherwise
            // the host itself, followed by Ext. A null host adds nothing.
            if (savePath == Rmzt.Uf)
            {
                var hostExtAll = item.Rs.FirstOrDefault()?.Url?.ToUri()?.Host;
                if (ObjectExt.IsContainEqual(Ind.Hs, hostExtAll))
                {
                    savePath = savePath + Iizei.C + item.Ext;
                }
                else
                {
                    savePath = savePath + hostExtAll + item.Ext;
                }
                
            }
            else if (savePath.IsEndsWith(Rmzt.Uf))
            {
                savePath += Iizei.C + item.Ext;
            }

            // Names flagged by InvalidPathCharFilter.RemoveInvalidChars, or longer than Wbqv.A, are rejected.
            InvalidPathCharFilter.RemoveInvalidChars(savePath, out var isFileNameExceptionCharacterCount, 0);
            if (isFileNameExceptionCharacterCount)
            {
                m = null;
                return false;
            }
            if (savePath.Length > Wbqv.A)
            {
                m = null;
                return false;
            }
            // IsIFile has already required exactly one response.
            var rs = item.Rs.First();
            m = new CachedFileCopyInfo
            {

                Url = rs.Url,
                AbsolutePath = absolutePath,
                SavePath = savePath,
                FileMd5Len = rs.FileMd5Len,
                FileType = rs.FileType,
                IsTxt = rs.IsTxt
            };

            return true;
        }
        /// <summary>
        /// Only Mathod 1 with exactly one response qualifies. A path ending in Rmzt.Uf is judged by
        /// item.Ext, and any other path by its own extension.
        /// </summary>
        internal static bool IsIFile(Owq item, string ext)
        {
            if (item.Mathod != 1)
            {
                return false;
            }
            if (item.Rs.Count != 1)
            {
                return false;
            }            
            if (item.AbsolutePath.IsEndsWith(Rmzt.Uf) && FileExts.Contains(item.Ext))
            {
                return true;
            }
            if (!ext.HasValue() || !FileExts.Contains(ext))
            {
                return false;
            }
            return true;
        }
    }
}
