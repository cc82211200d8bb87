/*
 * Builds one update-query address per server and returns the first UpdateInfo any of them yields,
 * trying servers in list order. It returns null when every server fails or the list is empty. When
 * version.txt exists under AppInfo.Root, its trimmed text is the version, and the start Info or Id
 * may add one parameter. Otherwise the caller's Version and Edition are sent.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Upgrade
{
    internal class UpdateChecker
    {
        internal static UpdateInfo Check(CheckArguments param)
        {
            string filename = string.Format(VersionFile.Format, AppInfo.Root);
            List<string> list;
            if (System.IO.File.Exists(filename))
            {
                string version = System.IO.File.ReadAllText(filename).Trim();
                // The format is applied twice: first the version fills {0} and {{0}} turns into
                // {0}, then each server fills that. With version 1.2 and server S the result is
                // S/update?ver=1.2. When both Id and Info are set, the Id query replaces the Info
                // one.
                string query = string.Format(UpdateQuery.Format, version);
                if (param.Start != null)
                {
                    string info = param.Start.Info;
                    if (!string.IsNullOrWhiteSpace(info))
                    {
                        query = string.Format(UpdateQueryWithInfo.Format, version, info);
                    }
                    string id = param.Start.Id;
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        query = string.Format(UpdateQueryWithId.Format, version, id);
                    }
                }
                // TrimEnd removes every trailing slash and backslash, so S/ and S\ both become S
                // before the query path is appended.
                list = (from p in param.Servers
                        select string.Format(query, p.TrimEnd(SlashChar.Value, BackslashChar.Value))).ToList();
            }
            else
            {
                list = (from p in param.Servers
                        select string.Format(UpdateQueryWithEdition.Format, p.TrimEnd(SlashChar.Value, BackslashChar.Value), param.Version, param.Edition)).ToList();
            }
            foreach (string item in list)
            {
                UpdateInfo found = UpdateInfoRequest.Get(item);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
