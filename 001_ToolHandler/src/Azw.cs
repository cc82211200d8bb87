/*
 * Converts image bytes: B passes the input to Rbbn.A and returns the converted bytes when that
 * reports success.
 */
using Tool.Handler;
using Tool.Common;

namespace Tool.Handler
{
    #region - SpeUtility -
    class Azw
    {


        /// <summary>
        /// Always returns true.
        /// </summary>
        internal static bool A()
        {


            return true;
        }

        #region - IMG数据处理 -
        /// <summary>
        /// 元数据转为新的数据处理
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        internal static byte[] B(byte[] a)
        {

            //图片处理

            if (Rbbn.A(a, out var c))
            {
                return c;
            }

            // On failure the original array comes back unchanged.
            return a;
        }
        #endregion
    }
    #endregion
}
