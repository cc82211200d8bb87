/*
 * Builds CheckArguments from the application settings and the given start arguments.
 */
using System.Configuration;

namespace Upgrade
{
    internal class CheckArgumentsLoader
    {
        internal static CheckArguments Load(StartArguments start)
        {
            // A missing setting falls back to Strings.Zero, and an unparsable one leaves 0 because
            // TryParse writes zero on failure.
            decimal.TryParse(ConfigurationManager.AppSettings[Strings.VersionKey] ?? Strings.Zero, out var version);
            int.TryParse(ConfigurationManager.AppSettings[Strings.EditionKey] ?? Strings.Zero, out var edition);
            return new CheckArguments(){Version = version,Edition = edition,Servers = AppInfo.UpdateServers,Start = start};
        }
    }
}
