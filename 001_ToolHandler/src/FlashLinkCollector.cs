using DxUtility;
using System;
using System.Linq;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
	// Flash
	internal class FlashLinkCollector
	{
		#region Flash
		/// <summary>
		/// Takes the first EncodingAndAttributeNames.Href attribute of each TagPatterns.Embed match and resolves it against BaseUrl, or
		/// ResUri when BaseUrl is null. Repeated hrefs are added each time.
		/// </summary>
		internal static void CollectFlashLinks(Chye param, ref D1 dataModel)
		{
			Fhe.Sbf(ref param);

			var nodeArr = param.Doc.QuerySelectorAll(TagPatterns.Embed);
			if (!nodeArr.HasRow())
			{
				return;
			}


			foreach (var item in nodeArr)
			{
				// The name test uses ordinal ==, unlike the IsEquals checks in the other handlers.
				var hrefAttr = item.Attributes.FirstOrDefault(attr => attr.Name == EncodingAndAttributeNames.Href);
				if (hrefAttr != null)
				{
					var flashHref = hrefAttr.Value;
					var bUrl = param.BaseUrl ?? param.ResUri;
					if (param.F1(bUrl, flashHref, out var linkUrl, out var pp))
					{
						var d14 = new D14
						{
							FlashGuid = Guid.NewGuid(),
							PageGuid = param.Guid,
							PageUrl = param.Url,
							FlashHref = flashHref,
							FlashUrl = linkUrl,
							Pp = pp,
							HtmlAttribute = hrefAttr
						};

						dataModel.A6.Add(d14);
					}
				}
			}
		}
		#endregion


	}
}
