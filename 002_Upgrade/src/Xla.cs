namespace Upgrade
{
    internal class Xla
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
