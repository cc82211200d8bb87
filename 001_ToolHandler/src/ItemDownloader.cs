using System;
using System.Threading.Tasks;
using DxUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;
using System.Net;
namespace Tool.Handler;
internal class ItemDownloader
{
    /// <summary>
    /// Fetches one item through func and fills its status, type and file names from the response.
    /// </summary>
    internal static async Task DownloadItem<T>(T item, string filePath, Func<T, Dym, Cts, Task<RestResponse>> func, Dym dym, Cts cts, int te) where T : class, IOb
    {
        if (Ucxt.Cc(cts)) return;
        // Reset before the request so a cancelled or failed call never keeps an older status.
        item.HttpStatusCode = 0;
        item.FileCustomType = Awd.A();
        var rp = await func.Invoke(item, dym, cts);
        // A null response, or one that did not complete, leaves type B with status Ssko.Rso.
        if (rp is not null)
        {
            // Cancelled after the response: status stays 0 and the type stays Awd.A().
            if (Ucxt.Cc(cts)) return;
            item.FinalDataUrl = AddressKeys.GetFinalAddress(item.ObjectUrl, rp.ResponseUri);
            var st = rp.StatusCode;
            var fp = rp.Rebn();
            if (rp.ResponseStatus == ResponseStatus.Completed)
            {
                item.HttpStatusCode = (int)st;
                item.FileHeaderName = fp;
                // A missing content type becomes Sa.Re. A blank one keeps the type from Awd.A().
                item.ContentType = rp.ContentType ?? Sa.Re;
                if (!string.IsNullOrWhiteSpace(item.ContentType))
                {
                    // Matching is a case-insensitive substring test where the first hit wins, so
                    // the order Qe, Ix, Mm, Fy, Lem matters. Anything else becomes B.
                    if (item.ContentType.IndexOf(Fj.Qe, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        item.FileCustomType = Fci.F;
                        item.FileExtensionName = Sa.Re;
                    }
                    else if (item.ContentType.IndexOf(Fj.Ix, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        item.FileCustomType = Fci.E;
                        item.FileExtensionName = Ku.Uk;
                    }
                    else if (item.ContentType.IndexOf(Fj.Mm, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        item.FileCustomType = Fci.A;
                        item.FileExtensionName = Rvcp.XhtmlExtension;
                    }
                    else if (item.ContentType.IndexOf(Fj.Fy, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        item.FileCustomType = Fci.C;
                        item.FileExtensionName = Ic.I;
                    }
                    else if (item.ContentType.IndexOf(Fj.Lem, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        item.FileCustomType = Fci.B;
                        item.FileExtensionName = Ybqrg.Y;
                    }
                    else
                    {
                        item.FileCustomType = Fci.B;
                        item.FileExtensionName = Ybqrg.Y;
                    }
                }

                // A non-empty header name sets the extension again to the one matching the type.
                if (!string.IsNullOrWhiteSpace(fp))
                {
                    if (item.FileCustomType == Fci.F)
                    {
                        item.FileExtensionName = Sa.Re;
                        if (fp.Trim().StartsWith(Obe.Uj(), StringComparison.OrdinalIgnoreCase))
                        {
                            item.FileCustomType = Fci.F;
                        }
                    }

                    if (item.FileCustomType == Fci.E)
                    {
                        item.FileExtensionName = Ku.Uk;
                    }

                    if (item.FileCustomType == Fci.A)
                    {
                        item.FileExtensionName = Rvcp.XhtmlExtension;
                    }

                    if (item.FileCustomType == Fci.C)
                    {
                        item.FileExtensionName = Ic.I;
                    }

                    if (item.FileCustomType == Fci.B)
                    {
                        item.FileExtensionName = Ybqrg.Y;
                    }
                }
            }
            else
            {
                item.FileCustomType = Fci.B;
                item.HttpStatusCode = Ssko.Rso;
            }

            // Fy content becomes F unless J8 is set, and a type A result becomes F in either J1
            // branch.
            if (!string.IsNullOrWhiteSpace(item.ContentType))
            {
                if (item.ContentType.IndexOf(Fj.Fy, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    if (!Ind.C.J8)
                    {
                        item.FileCustomType = Fci.F;
                        item.FileExtensionName = Sa.Re;
                    }
                }
                else if (item.FileCustomType == Fci.A)
                {
                    if (Ind.C.J1 == 0)
                    {
                        item.FileCustomType = Fci.F;
                        item.FileExtensionName = Sa.Re;
                    }
                    else
                    {
                        item.FileCustomType = Fci.F;
                        item.FileExtensionName = Sa.Re;
                    }
                }
            }

            // Names come from FileAutoId and filePath.Dse(te). FileHeaderName is replaced by
            // filePath here, so the name taken from the response is not kept.
            var fe = filePath.ToFolderTag(te);
            item.FileName = $"{item.FileAutoId.ToTenDigits()}{Rvcp.IdSeparator}{fe}";
            item.FileHeaderName = filePath;
            var fn = Obe.Jbb($"{fe}{Rvcp.IdSeparator}{item.FileName}");
            item.TempFileName = fn!;
            // Only type A gets a TempFilePath, and only when J1 is 0.
            if (item.FileCustomType == Fci.A)
            {
                if (Ind.C.J1 == 0)
                {
                    item.TempFilePath = filePath.ToFolderTag(te + TaskDatabase.TempKindOffset);
                }
                else
                {
                    item.TempFilePath = null;
                }
            }

            // The body is saved as the item's temp file (E.D5, TempFilePath, TempFileName), in the
            // folder of its kind when it has none, and the item counts as downloaded.
            if (item.HttpStatusCode > 0 && rp.RawBytes is not null)
            {
                if (string.IsNullOrWhiteSpace(item.TempFilePath)) item.TempFilePath = filePath;
                System.IO.File.WriteAllBytes(string.Format(Hdnm.Xy, E.D5, item.TempFilePath, item.TempFileName).CreateDirByFilePath(), rp.RawBytes);
                item.IsDown = true;
            }
            // A page of the rounds (te 1) that answered with no body is done too, so that the
            // rounds (CrawlBatchPicker.TakeNextBatch) don't ask for it again.
            else if (item.HttpStatusCode > 0 && te == 1)
            {
                item.IsDown = true;
            }
        }
        else
        {
            item.FileCustomType = Fci.B;
            item.HttpStatusCode = Ssko.Rso;
        }
    }
}
