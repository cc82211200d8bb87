namespace Upgrade
{
    internal class Lrpf
    {
        internal Lrpf(int type, string msg)
        {
            Type = type;
            Msg = msg;
        }

        public int Type { get; set; }

        public string Msg { get; set; }
    }
}
