/*
 * Runs the code-page registration step once and always returns true, so a chain of startup steps
 * continues.
 */
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    class EncodingInitializer
    {
        /// <summary>
        /// 初始化编码
        /// </summary>
        internal static bool Initialize()
        {
            EncodingSetup.RegisterCodePages();

            return true;
        }
    }
}
