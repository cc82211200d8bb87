/*
 * Builds a Cfm site record from a Pv by copying its fields, transforming a few of them, and
 * storing de in A30. When Ptnj.T is 1 it also decodes a token. Only a token whose McId equals
 * Ueaf.C and whose End is later than Itsm.A11 adds two D4A entries to A14 and passes the record to
 * Jfgs.I.
 */
using System;
using System.IO;
using System.Linq;

using Tool.Common;
using Tool.Models;

using DxUtility;
using DxRestSharp;

using JWT;

namespace Tool.Handler
{
    #region - HostModelsFactory -
    /// <summary>
    /// 站点信息
    /// </summary>
    class Gram
    {

        internal readonly static string Same = Eb.Si;

        /// <summary>
        /// 网站信息
        /// </summary>
        internal static Cfm A(Pv pv, int de)
        {
            // A19 stays empty when B8 is blank. Otherwise it is B8 resolved to an absolute path
            // against the current directory.
            var hr = new Cfm
            {

                A1 = pv.A2,
                A2 = pv.A3,
                A4 = pv.A4,
                A5 = CookieUtility.EncodeNotAsciiChar(Obe.Rcp(pv.A5)),
                A3 = pv.A6,

                A6 = Obe.Rua(pv.A8),

                A9 = pv.B1,
                A11 = pv.B2,
                A17B = pv.B3,
                A17A = pv.B5,
                A16 = pv.B4,
                A10 = pv.A7,
                A30 = de,

                A31 = pv.B6,

                A34 = pv.B7,
                A19 = pv.B8.IsWhiteSpace() ? "" : Path.GetFullPath(pv.B8),
                A36 = pv.B9,
                A37 = pv.C1,
                A38 = pv.C2,
                A39 = pv.C3,
                A40 = pv.C4,
                A41 = pv.C5,
                A42 = pv.C6,
                A43 = pv.F1,
                A44 = pv.F2,
                A45 = pv.F3,
                A46 = pv.F4,
                A47 = pv.F5,
                A48 = pv.F6,
                A49 = pv.F7,
                B1 = pv.F8,
                B2 = pv.F10,
                B3 = pv.F11,
                A51 = pv.F9,
                C1 = pv.F12,
            };



            //授权处理，需要在这里解密token数据
            if (Ptnj.T == 1)
            {
                try
                {
                    // Sorting by Diii.A of each Id means Ns.R indexes that ordering, not the
                    // source order of Mwvh.S.
                    var outs = Mwvh.S.OrderBy(p => Diii.A(p.Id)).ToList();
                    var aa = outs[Ns.R].A;
                    var bb = string.Format(Ius.A, Fcdq.K[Ns.W], outs[Ns.R].B);
                    // Gm takes the token text aa and the formatted value bb and yields a Krev,
                    // whose fields are tested next.
                    var sox = new Kogd(new It(), new C1()).Gm<Krev>(aa, bb);

                    // Both the McId match and an End later than Itsm.A11 are required.
                    if (sox.McId == Ueaf.C && sox.End > Itsm.A11)
                    {
                        hr.A14.Add(new D4A(Vms.Ww, Vms.Ja));
                        hr.A14.Add(new D4A(Vms.Ww, Vms.Dt));

                        // Any exception, such as a bad index or a failed decode, is swallowed, so
                        // hr is returned without the extra entries.
                        Jfgs.I(Ind.C, hr);//启动项
                    }
                }
                catch (Exception)
                {
                }

            }

            return hr;
        }
    }
    #endregion
}
