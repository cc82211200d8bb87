/*
 * Optional Info and Id that UpdateChecker adds to its query as in= or id=.
 */
namespace Upgrade
{
    internal class StartArguments
    {
        public string Info
        {
            get; set;
        }

        public string Id
        {
            get; set;
        }
    }
}
