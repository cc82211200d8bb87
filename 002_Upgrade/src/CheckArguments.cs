/*
 * Carries what an update check needs: the current version and edition, the update servers and the
 * start arguments. CheckArgumentsLoader fills it.
 */
using System.Collections.Generic;

namespace Upgrade
{
    internal class CheckArguments
    {
        public decimal Version
        {
            get;set;
        }
        public int Edition
        {
            get; set;
        }
        public List<string> Servers
        {
            get; set;
        }
        public StartArguments Start
        {
            get; set;
        }
    }
}
