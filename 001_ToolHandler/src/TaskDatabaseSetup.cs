/*
 * Runs the task database setup calls in a fixed order and always returns true for the startup
 * chain.
 */
using Tool.Common;


namespace Tool.Handler
{
    class TaskDatabaseSetup
    {
        internal static bool Initialize()
        {
            //初始化负责数据库

            Tfpk.C();

            // 初始化bf数据库

            Iig.Q1();

            Nmro.U();

            //初始化id数据统计表
            Xtr.Z();

            return true;
        }
    }
}
