/*
 * Turns update-answer XML into an UpdateInfo. It takes the first UpdateInfo element anywhere in
 * the document and records each child's name and inner text. It then copies the first matching
 * child into each public UpdateInfo property by reflection; properties with no match keep their
 * defaults. With no such element the result is null, and malformed XML makes LoadXml throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Upgrade
{
    internal class UpdateInfoParser
    {
        internal static UpdateInfo Parse(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops LoadXml from fetching external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName(Strings.UpdateInfoTag);
            if (elementsByTagName.Count > 0)
            {
                XmlNodeList childNodes = elementsByTagName[0].ChildNodes;
                List<InfoItem> items = new List<InfoItem>();
                // Text and comment children are recorded too, under names such as #text, and never
                // match a property.
                foreach (XmlNode item in childNodes)
                {
                    string name = item.Name;
                    string innerText = item.InnerText;
                    items.Add(new InfoItem
                    {
                        Key = name,
                        Value = innerText
                    });
                }
                UpdateInfo fileInfo = new UpdateInfo();
                System.Reflection.PropertyInfo[] properties = fileInfo.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo property in properties)
                {
                    string prop = property.Name;
                    // Names are compared ordinally and case-sensitively, so an element named ver
                    // does not fill Ver.
                    InfoItem info = items.FirstOrDefault((InfoItem p) => string.Equals(prop, p.Key));
                    if (info != null)
                    {
                        if (property.PropertyType == typeof(bool))
                        {
                            // Only the text true, in any case, gives true; 1 or yes gives false.
                            property.SetValue(fileInfo, string.Equals(info.Value, Strings.True, System.StringComparison.OrdinalIgnoreCase));
                        }
                        else if (property.PropertyType == typeof(decimal))
                        {
                            // Parsed in the current culture; text that does not parse leaves 0.
                            decimal.TryParse(info.Value ?? ZeroText.Value, out var result);
                            property.SetValue(fileInfo, result);
                        }
                        else
                        {
                            property.SetValue(fileInfo, info.Value);
                        }
                    }
                }
                return fileInfo;
            }
            return null;
        }
    }
}
