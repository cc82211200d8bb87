using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Threading.Tasks; 
using DxUtility.Https; 

namespace Tool.Handler
{
    internal class FileDownloadStep : DownloadPassBase
    {
        /// <summary>
        /// Handles collected file links. When al is false, only links whose extension resolves to a
        /// document type are handled.
        /// </summary>
        internal static async Task Run(Models.Dym dym, Models.Cts cts, bool al)
        {
            Common.Obe.Msg(dym, HandlingFileLinksMessage.Value);

            var FileGrabDetailList = DaUrl.GetList<Models.D20>();
            if (al == false)
            {
                FileGrabDetailList = FileGrabDetailList
                    .Where(p =>
                    {
                        DxUtility.FileTypeEnum fileType = default;
                        string v0 = default;
                        // A row whose extension Get cannot resolve is dropped, the same as a
                        // non-document row.
                        return p.FileExtensionName.Get(ref fileType, ref v0) && fileType == DxUtility.FileTypeEnum.Document;
                    })
                    .ToList();
            }

            Common.Obe.Msg(dym, StoringFileAddressesText.Value);

            // A stored download counts only if it has status 200, IsDown is set and its temp file
            // still exists, so a deleted file is not treated as done.
            var fileDownDetailList = Da.GetList()
                          .Where(p =>
                                  p.HttpStatusCode == 200 &&
                                  p.IsDown == true &&
                                  System.IO.File.Exists(string.Format(Hdnm.Xy, Common.E.D5, p.TempFilePath, p.TempFileName)))
                          .ToList();

            // This is an inner join on exact ObjectUrl. It writes the stored results onto the
            // collected objects themselves, so a URL stored twice yields that object twice and the
            // last match's fields win.
            var ff = FileGrabDetailList
                     .Join(fileDownDetailList, f0 => f0.ObjectUrl, q => q.ObjectUrl, (f0, q) =>
                     {
                         f0.TempFilePath = q.TempFilePath;
                         f0.TempFileName = q.TempFileName;
                         f0.HttpStatusCode = q.HttpStatusCode;
                         f0.ContentType = q.ContentType;
                         f0.FileExtensionName = q.FileExtensionName;
                         f0.IsDown = q.IsDown;
                         f0.FilePath = q.FilePath;
                         f0.FileName = q.FileName;
                         f0.Md5Value = q.Md5Value;
                         f0.FileCustomType = q.FileCustomType;
                         f0.A1 = q.A1;
                         f0.ResUrl = q.ResUrl;
                         f0.FileHeaderName = q.FileHeaderName;
                         f0.LinkFrom = q.LinkFrom;
                         return f0;
                     });

            // Materialising here runs the copy before Start, so Start receives items that already
            // carry their stored results.
            var row = ff.ToList();

            Common.Obe.Msg(dym, DownloadingFilesMessage.Value);

            var list = await Start(FileGrabDetailList, 8, dym, cts);
            // A cancelled run returns before anything is written.
            if (Common.Ucxt.Cc(cts))
            {
                return;
            }
            list.AddRange(row);

            if (StoredRowUpdateOption.Enabled)
            {
                await UpdateData(list, dym, cts);
            }
        }
    }
}
