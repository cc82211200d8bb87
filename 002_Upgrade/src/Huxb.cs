using System.Collections.Generic;

namespace Upgrade
{
    internal class Huxb
    {
        public decimal A
        {
            get;set;
        }
        public int B
        {
            get; set;
        }
        public List<string> C
        {
            get; set;
        }
        public Hxnv D
        {
            get; set;
        }
    }
}
