/*
 * Pairs a MainForm PRG_* code with its message, passed as the ReportProgress user state.
 */
namespace Upgrade
{
    internal class ProgressState
    {
        internal ProgressState(int type, string msg)
        {
            Type = type;
            Msg = msg;
        }

        public int Type { get; set; }

        public string Msg { get; set; }
    }
}
