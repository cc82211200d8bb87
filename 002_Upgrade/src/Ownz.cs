using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Upgrade
{
    internal class Ownz
    {
        internal static Yzynm F(string x)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(x);
            XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName(Sts.Na);
            if (elementsByTagName.Count > 0)
            {
                XmlNodeList childNodes = elementsByTagName[0].ChildNodes;
                List<Xla> configs = new List<Xla>();
                foreach (XmlNode item in childNodes)
                {
                    string name = item.Name;
                    string innerText = item.InnerText;
                    configs.Add(new Xla
                    {
                        Key = name,
                        Value = innerText
                    });
                }
                Yzynm fileInfo = new Yzynm();
                System.Reflection.PropertyInfo[] properties = fileInfo.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo property in properties)
                {
                    string prop = property.Name;
                    Xla info = configs.FirstOrDefault((Xla p) => string.Equals(prop, p.Key));
                    if (info != null)
                    {
                        if (property.PropertyType == typeof(bool))
                        {
                            property.SetValue(fileInfo, string.Equals(info.Value, Sts.Tx, System.StringComparison.OrdinalIgnoreCase));
                        }
                        else if (property.PropertyType == typeof(decimal))
                        {
                            decimal.TryParse(info.Value ?? Tuhx.To, out var result);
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
