using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Upgrade
{
    internal class Irvyj
    {
        internal static bool B(string url, string filename, Action<int> action)
        {
            long num = 0L;
            byte[] array = new byte[8192];
            HttpWebResponse httpWebResponse = null;
            FileStream fileStream = null;
            Stream responseStream = null;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                long contentLength = httpWebResponse.ContentLength;
                responseStream = httpWebResponse.GetResponseStream();
                fileStream = new FileStream(filename, FileMode.Create);
                if (responseStream != null)
                {
                    int num2;
                    while ((num2 = responseStream.Read(array, 0, array.Length)) > 0)
                    {
                        Thread.Sleep(10);
                        num = (long)num2 + num;
                        fileStream.Write(array, 0, num2);
                        int obj = (int)((float)num / (float)contentLength * 100f);
                        if (action != null && contentLength > 0)
                        {
                            action(obj);
                        }
                    }
                    if (contentLength > 0 && num < contentLength)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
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
            return System.IO.File.Exists(filename);
        }
    }
}
