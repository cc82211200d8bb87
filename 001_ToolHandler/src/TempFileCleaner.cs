using System;
using System.Linq;
using Tool.Common;
using Tool.Models;

using DxUtility.Randoms;
using DxUtility;

using DxRestSharp;
namespace Tool.Handler
{
    #region - hostResourceReady相关 -
    /// <summary>
    /// 删除过程文件
    /// </summary>
    class TempFileCleaner
    {

        
        /// <summary>
        /// 删除临时文件
        /// </summary>
        /// <returns></returns>
        internal static bool DeleteTempFiles()
        {
            // Unless Wzjh.G() is true, each name in TaskTempFileNames.Value, split on FileNameListSeparator.Value, is resolved under
            // E.D5 and Ind.B and sent to the recycle bin.
            if (!Wzjh.G())
            {
                FileHelper.DeleteFilesToRecycleBin(TaskTempFileNames.Value.Split(FileNameListSeparator.Value).Select(p => string.Format(ProcessFilePathFormat.Value, E.D5, Ind.B, p).ToFullPath()).ToArray());
            }

            // This path is removed on every call, whatever Wzjh.G() returns.
            var ccy = string.Format(SiteCacheFilePathFormat.Value, E.D5, Ind.B).ToFullPath();

            FileHelper.DeleteFilesToRecycleBin(new[] { ccy });

            return true;
        }
    }
    #endregion
}
