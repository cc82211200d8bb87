using DxUtility;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class ResponseFileSplitter
    {
        /// <summary>
        /// Splits a page's responses into static files (records with IfPath) and saved response
        /// files. It returns the header lines for the static ones. cg is set once any static path
        /// is found.
        /// </summary>
        internal static List<string> Split(Owq li, Rpt rpt, OutputFolders dr, out List<StaticFileResponse> fileStatic, out string dfp, out List<SavedResponseDatFile> fileDat, out bool cg)
        {
            cg = false;
            var hds = new List<string>();
            fileStatic = new List<StaticFileResponse>();
            fileDat = new List<SavedResponseDatFile>();
            var ks = new List<ServedPathStatus>();
            foreach (var r in li.Rs)
            {
                if (r.IfPath.HasValue())
                {
                    hds.Add(RequestCommentFormatter.FormatQueryPayload(r));
                    hds.Add(string.Format(StaticResponseLineFormat.Value, r.QueryPayloadMd5, r.IfPath));
                    cg = true;

                    fileStatic.Add(new StaticFileResponse
                    {
                        Path = r.IfPath,
                        Query = r.Query,
                        Payload = r.Payload
                    });

                    ks.Add(new ServedPathStatus { Path = r.IfPath, StatusCode = r.StatusCode });
                }
                else
                {
                    var fp = string.Format(DatFilePathFormat.Value, Gv.Dr, r.FileMd5Len);
                    // A record whose saved response file is missing on disk gets no dat entry and
                    // cannot become the default file.
                    if (File.Exists(fp))
                    {
                        var nn = string.Format(GetResponseFileNameFormat.Value, li.FileName, r.QueryPayloadMd5);
                        // Mathod 2 selects other name formats. The same choice is repeated for bfn
                        // below, so the two names stay paired.
                        if (li.Mathod == 2)
                        {
                            nn = string.Format(PostResponseFileNameFormat.Value, li.FileName, r.QueryPayloadMd5);
                        }
                        fileDat.Add(new SavedResponseDatFile
                        {
                            FileMd5Len = r.FileMd5Len,
                            QueryPayloadMd5 = r.QueryPayloadMd5,
                            DatPm = CreateDatParam(rpt, dr, fp, nn, r),
                            DatFileName = CreateDatFileName(nn)
                        });

                        string bfn;
                        if (li.Mathod == 2)
                        {
                            bfn = string.Format(PostResponseNameFormat.Value, li.FileName, r.QueryPayloadMd5);
                        }
                        else
                        {
                            bfn = string.Format(ResponseFileNameFormat.Value, li.FileName, r.QueryPayloadMd5);
                        }
                        ks.Add(new ServedPathStatus { Path = bfn, StatusCode = r.StatusCode });
                    }
                }
            }

            // A 200 sorts first (key 0), then the lowest status code wins, and ties keep insertion
            // order. For 302, 200, 404 the 200 is picked. Without a 200, 302 beats 404. dfp is
            // null when nothing was added.
            dfp = ks.OrderBy(p => p.StatusCode == 200 ? 0 : p.StatusCode).FirstOrDefault()?.Path;
            return hds;
        }

        /// <summary>
        /// A is the source file and B the output path under dr.B. C and E tell SavedResponseWriter.Write whether to
        /// rewrite the file as text, and how.
        /// </summary>
        private static DataFileCopy CreateDatParam(Rpt rpt, OutputFolders dr, string fp, string nn, RecordedResponse r)
        {
            return new DataFileCopy
            {
                SourcePath = fp,
                TargetPath = string.Format(FolderNameFormat.Value, dr.DataFolder, nn),
                IsText = r.IsTxt,
                Reporter = rpt,
                FileType = r.FileType
            };
        }

        private static DataFileName CreateDatFileName(string nn)
        {
            return new DataFileName
            {
                Name = nn
            };
        }
    }
}
