/*
 * Downloads one address to a local file with HttpWebRequest. The body is streamed in 8192-byte
 * chunks, and whole percents go to an optional callback. It returns false when the request or a
 * write throws, or when fewer bytes arrive than the announced length. Otherwise the result is
 * whether the file exists. FileMode.Create overwrites an earlier file of the same name, and a
 * failed download can leave a partial file behind.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Upgrade
{
    internal class FileDownloader
    {
        internal static bool Download(string url, string filename, Action<int> action)
        {
            long received = 0L;
            byte[] buffer = new byte[8192];
            HttpWebResponse httpWebResponse = null;
            FileStream fileStream = null;
            Stream responseStream = null;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                long contentLength = httpWebResponse.ContentLength;
                responseStream = httpWebResponse.GetResponseStream();
                // FileMode.Create truncates any existing file, so the file never keeps bytes from
                // an earlier download.
                fileStream = new FileStream(filename, FileMode.Create);
                if (responseStream != null)
                {
                    int read;
                    while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The 10 ms pause per chunk caps throughput at about 8192 bytes per 10 ms,
                        // roughly 800 KB per second.
                        Thread.Sleep(10);
                        received += read;
                        fileStream.Write(buffer, 0, read);
                        // For 4096 bytes received out of 8192, 4096 / 8192 * 100 gives 50.
                        int percent = (int)((float)received / contentLength * 100f);
                        // Without a known length, where ContentLength is -1 or 0, no progress is
                        // reported.
                        if (action != null && contentLength > 0)
                        {
                            action(percent);
                        }
                    }
                    // A short body against a known length is a failure; with an unknown length any
                    // byte count passes.
                    if (contentLength > 0 && received < contentLength)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, from the request, the read or the write, becomes false; the
                // finally block still closes everything.
                return false;
            }
            finally
            {
                // The file is closed first, then the response stream, then the response, and each
                // step is skipped when that object was never created.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                fileStream?.Dispose();
                if (responseStream != null)
                {
                    responseStream.Close();
                }
                responseStream?.Dispose();
                if (httpWebResponse != null)
                {
                    httpWebResponse.Close();
                }
                httpWebResponse?.Dispose();
            }
            // Reached after a complete read, or when no response stream was returned, in which
            // case the empty file made by FileMode.Create still counts.
            return System.IO.File.Exists(filename);
        }
    }
}
