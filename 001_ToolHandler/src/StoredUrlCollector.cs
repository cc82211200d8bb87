/*
 * Gathers previously stored addresses for a task, choosing the source by E.G9. A value of 16 reads
 * earlier start addresses and recorded response addresses, and 1 to 4 read the first-level page
 * links of the current host. Any other value yields an empty list, and repeats are dropped before
 * returning.
 */
using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 存储链接
    /// </summary>
    class StoredUrlCollector
    {
        internal static List<string> GetStoredUrls()
        {
            var list = new List<string>();

            if (E.G9 == 16)
            {
                list.AddRange(RecordedUrlReader.GetUrls());
            }
            else if (E.G9 == 1
                || E.G9 == 2
                || E.G9 == 3
                || E.G9 == 4)
            {
                list.AddRange(FirstLevelPageUrlReader.GetUrls());
            }

            // ToHashSetNew drops repeats, so an address present both as a start address and among
            // recorded responses appears once.
            return list.ToHashSetNew().ToList();
        }
    }

    class FirstLevelPageUrlReader
    {
        /// <summary>
        /// 仅下载采集第一页
        /// </summary>
        internal static List<string> GetUrls()
        {
            // Links are looked up by the current host taken from Ind.Ur.
            var list = FirstLevelPageLinks.GetByHost(Ind.Ur.Host.Gp());
            // An empty lookup becomes a fresh empty list; otherwise only each link's Url is kept.
            return !list.Any() ? new List<string>() : (list.Select(p => p.Url)).ToList();
        }
    }

    class RecordedUrlReader
    {
        internal static List<string> GetUrls()
        {
            var list = new List<string>();

            //记录全局状态数据
            var existslUrlList = new EarlierStartUrlStore(Gv.Dr).GetList();
            // Earlier start addresses are added first, followed by the Url of every recorded
            // response.
            list.AddRange(existslUrlList.Select(p => p.A));

            //记录全局状态数据-已保存到数据库的urls
            var existlUrls = RecordedResponseReader.Instance.SelectAll(p => p.Url);
            list.AddRange(existlUrls);

            return list;
        }
    }
}
