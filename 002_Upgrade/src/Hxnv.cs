namespace Upgrade
{
    internal class Hxnv
    {
        public string A
        {
            get; set;
        }

        public string B
        {
            get; set;
        }
    }
}
