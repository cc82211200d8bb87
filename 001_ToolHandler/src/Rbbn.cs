/*
 * Wraps SpeUtility.Ait for image bytes with Ind.Ur.Host, 1d and 0, and turns any exception into
 * false with a null output.
 */
using System;
using Tool.Common;
using Tool.Models;

using DxUtility.Randoms;
using DxUtility;
using System.Web;
using Tool.Handler;

namespace Tool.Handler
{
    #region - SpeUtility -
    class Rbbn
    {


        internal static bool A( byte[] a, out byte[] c)
        {

            //图片处理

            try
            {
                return SpeUtility.Ait(a, out c, Ind.Ur.Host, 1d, 0);
            }
            catch (Exception)
            {
                c = null;
                return false;
            }

        }

    }
    #endregion
}
