/*
 * Finds the text encoding of a site. ReadEncodingAsync first tries a cached file, and otherwise
 * requests a page and reads the encoding from its content. DetectEncodingAsync wraps it and
 * rejects any name Encoding.GetEncoding does not accept. On success the result has A set to true
 * and cd set to the lower-cased name; on failure A is false.
 */
using DxRestSharp;
using DxUtility;
using RestSharp;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 根据返回头和html头来判断编码
    /// </summary>
    class SiteEncodingProbe
    {
        internal static async Task<Bys> DetectEncodingAsync(StartUrlRequest mv, int i)
        {
            Mpxy.A();
            var ms = await ReadEncodingAsync(mv, i);
            if (ms.A == false)
                return ms;

            try
            {
                // An unknown name throws here and the result becomes a failure, so callers never
                // receive a name they cannot load.
                Encoding.GetEncoding(ms.cd);
            }
            catch (Exception)
            {
                ms.A = false;
                return ms;
            }
            return ms;
        }

        internal static async Task<Bys> ReadEncodingAsync(StartUrlRequest mv, int i)
        {
            // The cache file is read only when Vqfh.F3() is true.
            if (Vqfh.F3() && SiteEncodingProbe.TryReadCachedEncoding(SiteCacheFileName.Value, out var cd))
            {
                return new Bys()
                {
                    A = true,
                    cd = cd
                };
            }
            var ids = Dvjaq.Z.Union(Skha.l).Distinct().ToList();
            // The merged, de-duplicated list is indexed only when it has more than Freh.L entries;
            // otherwise the item at Fkof.S comes from Dvjaq.Z alone.
            var id = ids.Count > Freh.L ? ids[Fkof.S] : Dvjaq.Z[Fkof.S];

            // i++ passes the current value; the increment changes only this method's copy of i.
            await Task.Run(() => TaskSetupHelper.Sp(mv, i++, ReportMessages.ReadingSiteEncoding));

            var a = await RestHelper.Exe(EncodingRequestMethod.Value, id, string.Empty);
            if (a.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Only a 200 answer whose content yields an encoding counts; any other status or
                // content falls through to the failure below.
                if (a.Content.IsEnCoding(out var en))
                {
                    if (ymaody.Doi)
                    {
                        Mljx.RPU = true;
                    }
                    return new Bys()
                    {
                        A = true,
                        cd = en.ToLower()
                    };
                }
            }
            // Logs the response address whenever no encoding could be read, including for a
            // non-200 answer.
            TitledLogWriter.Msg(Ba.J, string.Format(NoEncodingFoundMessage.Value, a.ResponseUri));
            return new Bys()
            {
                A = false,
                cd = string.Empty
            };
        }

        private static bool TryReadCachedEncoding(string ph, out string cd)
        {
            try
            {
                if (File.Exists(ph))
                {
                    // The pattern matches only a non-null parse result; a null result falls
                    // through to the miss path.
                    if (File.ReadAllText(ph, Encoding.UTF8).Tod<SiteCacheContent>() is { } m)
                    {
                        // An unknown encoding name throws into the catch, so a cache file with a
                        // bad name counts as a miss.
                        var dv = Encoding.GetEncoding(m.Encoding);
                        cd = m.Encoding?.ToLower();
                        // The cached Http2 value is copied to Tqqr.U only when Dfzg.D is true.
                        if (Dfzg.D)
                        {
                            Tqqr.U = m.Http2;
                        }
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            cd = null;
            return false;
        }
    }
}
