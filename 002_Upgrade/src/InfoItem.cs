/*
 * A pair of text key and value, both null until set.
 */
namespace Upgrade
{
    internal class InfoItem
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
