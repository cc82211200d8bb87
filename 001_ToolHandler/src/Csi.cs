/*
 * Gathers D13 and D17 records whose FileCustomType is 2, plus all D20 records, into one D1 model,
 * keeps only items whose file passes Cmst.Img, then writes output through Cec.C, Cec.D and Cec.G
 * in turn. When Darp.U equals Ns.I, a substring of Kcf.Zr must match one from the first Id in
 * Yxg.Z, ordered by Obe.Tsg, or nothing is written; otherwise E.G14 to E.G16 are set from Wa
 * values.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Csi
    {
        static readonly DuDa DaUrl = new DuDa();

        internal static async Task A(Rpt rpt, Trww mp)
        {
            #region dataModel
            // 构建数据模型
            D1 dataModel = new D1
            {
                A11 = new DuDa17().GetListD17().Where(p => p.FileCustomType == 2).ToList(),
                A12 = DaUrl.GetList<D13>().Where(p => p.FileCustomType == 2).ToList(),
                A15 = DaUrl.GetList<D20>()
            };
            #endregion

            #region 非法无当前
            if (Darp.U == Ns.I)
            {
                // 非法验证ID需要遍历
                try
                {
                    // An empty Yxg.Z or an out-of-range Substring throws, and the catch below ends
                    // the method with no output.
                    var bseInfos = Yxg.Z.OrderBy(p => Obe.Tsg(p.Id)).ToList();
                    if (Kcf.Zr[Ns.O + Ns.E].Substring(Ns.U, Ns.I) !=
                        bseInfos[Ns.O].Id.ToString().Substring(Ns.P, Ns.I))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            else
            {
                // int.Parse runs on each Wa value and throws if one is not numeric; nothing here
                // catches it.
                E.G14 = new[] { Wa.Ql, Wa.Aw }.Select(int.Parse).ToArray();
                E.G15 = new[] { Wa.Ql, Wa.Aw }.Select(int.Parse).ToArray();
                E.G16 = new[] { Wa.Ql, Wa.Jc }.Select(int.Parse).ToArray();
            }
            #endregion

            #region 检查文件是否存在的
            if (dataModel.A11.Count > 0)
            {
                // The path is Hdnm.Xy formatted with E.D5, the item's TempFilePath and
                // TempFileName; items failing Cmst.Img are dropped.
                dataModel.A11 = dataModel.A11.Where(item => Cmst.Img(string.Format(Hdnm.Xy, E.D5, item.TempFilePath, item.TempFileName))).ToList();
            }

            if (dataModel.A12.Count > 0)
            {
                dataModel.A12 = dataModel.A12.Where(item => Cmst.Img(string.Format(Hdnm.Xy, E.D5, item.TempFilePath, item.TempFileName))).ToList();
            }

            if (dataModel.A15.Count > 0)
            {
                dataModel.A15 = dataModel.A15.Where(item => Cmst.Img(string.Format(Hdnm.Xy, E.D5, item.TempFilePath, item.TempFileName))).ToList();
            }
            #endregion
            // The same settings object and filtered model go to all three Cec calls, each awaited
            // before the next starts.
            var bzSettingModel = mp.Cts;

            #region 生成相关文件
            // 生成上传清单
            await Cec.C(dataModel, rpt, bzSettingModel);

            // 生成任务文件
            await Cec.D(dataModel, rpt, bzSettingModel);
            // 生成批量文件
            await Cec.G(dataModel, rpt, bzSettingModel);
            #endregion
        }
    }
}
