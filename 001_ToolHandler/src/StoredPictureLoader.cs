using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    /// <summary>
    /// css 资源
    /// </summary>
    internal class StoredPictureLoader
    {
        /// <summary>
        /// css资源 图片
        /// </summary>
        internal static List<D17> Load()
        {
            var list = new DuDa17();
            // Keeps only D17 entries accepted by PictureRecordFilter.IsPicture; MirrorOutputStage later narrows these again to
            // FileCustomType 2.
            return list.GetListD17().Where(PictureRecordFilter.IsPicture).ToList();
        }
    }
}
