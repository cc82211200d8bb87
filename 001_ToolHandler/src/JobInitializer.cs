using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Tool.Common;
using Tool.Models;

using DxUtility;

namespace Tool.Handler
{
    class JobInitializer
    {

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <returns></returns>
        internal static async Task<bool> Initialize(StartUrlRequest m)
        {

         
            // Stops before any setup when Ucxt.Cc(m.Cts) is true.
            if (Ucxt.Cc(m.Cts))
            {
                return false;
            }

            InvalidPathCharFilter.ResetInvalidChars();
            Jhfw.A();

            int idx = 0;
            // idx numbers the progress steps. After SiteEncodingProbe.DetectEncodingAsync it continues from the count that call
            // returns.
            TaskSetupHelper.Sp(m, idx++);

            TaskWorkspaceSetup.Prepare(m);

            var md = Tfpl.X;

            Qxyt.I1(md);
            PageFileRuleSetup.SetUp(md);
            Wuy.B9(md);

            var autoSave = AutoSaveSetting.Read(m);
            TaskSetupHelper.Sp(m, idx++);
            ReceivedByteCounter.Reset();

            TempFileCleaner.DeleteTempFiles();

            TaskSetupHelper.Sp(m, idx++);

            var sitte = await SiteEncodingProbe.DetectEncodingAsync(m, idx);

            // Returns false if the site step fails, and the setup already done stays in place.
            if (!sitte.A)
            {
                return false;
            }
            idx = sitte.n;


            var result = sitte.cd;

            ChooseEncodings(result, out var encoding, out var fileEncoding);

            TaskSetupHelper.Sp(m, idx++);

            //目标站点的Cookies数据
            var cks = new ConcurrentDictionary<string, KeyValue>(StringComparer.OrdinalIgnoreCase);
            // The cookie text is split on CookieSeparator.Value, then each piece at its first CookieValueSeparator.Value, with key
            // and value trimmed. Pieces without that separator are skipped. A repeated key,
            // compared ignoring case, keeps its first value.
            if (E.B2.HasValue())
            {
               
                foreach (var cs in E.B2.Split(new[] { CookieSeparator.Value }, Co.Ree).ToList())
                {
                    var index = cs.IndexOf(CookieValueSeparator.Value);
                    if (index > -1)
                    {
                        var key = cs.Substring(0, index).Trim();
                        var value = cs.Substring(index + 1).Trim();
                        cks.TryAdd(key, new KeyValue(key, value));
                    }
                }
            }


            // result must be a name that Encoding.GetEncoding accepts. An unknown name throws
            // here.
            var ec = System.Text.Encoding.GetEncoding(result);

            Ind.Rm = new RequestSettings
            {
                FileEncoding = fileEncoding,

                FileEncodingName = encoding,
                Be = ec,

                B = result,
                Cookies = E.B2,
                Cks = cks,

                UserAgent = E.C3
            };


            TaskSetupHelper.Sp(m, idx++);

            Vjkz.Z();

            //初始化站点域名
            HostWhiteListBuilder.InitHostWhiteList(md, m.A1, E.A5, null);

            TaskSetupHelper.DeleteResolvedFailures();

            TaskSetupHelper.Sp(m, idx++);


            var biResult = autoSave == 1;
            AddressKeys.A(md, biResult);

            StartUrlRuleInitializer.InitializeAll(md, m.StartUrls.Select(p => p.Key).ToList(), m.A1);

            Xer.Bq();

            Ucpp.Y();

            RunStartReset.ClearErrors();


            await Jczw.A();

            Cwnm.X();

            Obe.Msg(m.Report, ReadyMessage.Value);

            return true;
        }

        /// <summary>
        /// Picks the encoding name and the writer encoding. When B1 is Eb.Si the detected name ec
        /// is used. When B1 is Utf8BomSettingValue.Value the result is Jqex.Y5 with a UTF-8 encoding that writes a
        /// byte order mark. Any other B1 is used as given.
        /// </summary>
        private static void ChooseEncodings(string ec, out string encoding, out Encoding fileEncoding)
        {
            encoding = null;
            fileEncoding = null;

            if (E.B1.IsEquals(Eb.Si))
            {
                encoding = ResolveEncoding(ec, out var en);
                fileEncoding = en;
            }
            else if (E.B1.IsEquals(Utf8BomSettingValue.Value))
            {
                encoding = Jqex.Y5;
                fileEncoding = new UTF8Encoding(true);
            }
            else
            {
                encoding = ResolveEncoding(E.B1, out var en);
                fileEncoding = en;
            }
        }

        /// <summary>
        /// 编码检查
        /// </summary>
        /// <param name="encoding"></param>
        /// <param name="ec"></param>
        /// <returns></returns>
        private static string ResolveEncoding(string encoding, out Encoding ec)
        {
            // An unknown, invalid or null name falls back to Jqex.Y5 with UTF-8 without a byte
            // order mark.
            try
            {
                ec = Encoding.GetEncoding(encoding);
                return encoding;
            }
            catch (Exception)
            {
                ec = new UTF8Encoding(false);
                return Jqex.Y5;
            }
        }
    }
}
