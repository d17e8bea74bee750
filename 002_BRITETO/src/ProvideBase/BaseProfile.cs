/*
 * Stores settings in an XML file next to the program, named after the application's configuration
 * file with its extension changed to .xml. Entries are nested under named section elements inside
 * a profile root. SetValue finds or creates the section and entry, writes the value as text and
 * saves the whole document, between the cancelable Changing event and the Changed event. GetValue
 * walks the same path without creating anything and returns null at the first missing step.
 */
using System;
using System.IO;
using System.Xml;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 缺省资料: 程序目录下的XML文件(程序配置文件名的 .config 换成 .xml, 如 JalnoTra.exe.xml).
    /// 格式: &lt;profile&gt;&lt;section name="节"&gt;&lt;entry name="键"&gt;值&lt;/entry&gt;&lt;/section&gt;&lt;/profile&gt;
    /// </summary>
    public class BaseProfile : Profile.XmlBased
    {
        private const string ROOT_NAME = "profile";

        public BaseProfile()
            : base(Path.ChangeExtension(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, ".xml")) { }

        /// <summary>
        /// 写入节下键的值, 节和键不存在时新建
        /// </summary>
        public override void SetValue(string section, string entry, object value)
        {
            VerifyNotReadOnly();
            VerifyName();

            if (!RaiseChangeEvent(true, ProfileChangeType.SetValue, section, entry, value))
                return;

            XmlDocument doc = GetXmlDocument();
            if (doc == null)
                doc = new XmlDocument();
            // A missing or empty file has no root, so the declaration and the profile root are
            // added first; later writes reuse them.
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", Encoding.WebName, null));
                doc.AppendChild(doc.CreateElement(ROOT_NAME));
            }

            XmlElement sectionNode = GetChild(doc.DocumentElement, "section", section, true);
            XmlElement entryNode = GetChild(sectionNode, "entry", entry, true);
            // Null is stored as empty text, so it reads back as "" rather than null.
            entryNode.InnerText = (value == null) ? "" : value.ToString();
            Save(doc);

            // Changed fires only after Save returns; if Save throws, listeners never see the
            // change.
            RaiseChangeEvent(false, ProfileChangeType.SetValue, section, entry, value);
        }

        /// <summary>
        /// 读取节下键的值(字符串), 文件/节/键不存在时返回null
        /// </summary>
        public override object GetValue(string section, string entry)
        {
            XmlDocument doc = GetXmlDocument();
            if (doc == null || doc.DocumentElement == null)
                return null;

            XmlElement sectionNode = GetChild(doc.DocumentElement, "section", section, false);
            if (sectionNode == null)
                return null;

            XmlElement entryNode = GetChild(sectionNode, "entry", entry, false);
            return (entryNode == null) ? null : entryNode.InnerText;
        }

        /// <summary>
        /// 找 name 属性为 name 的子元素, create 为 true 时找不到就新建
        /// </summary>
        private static XmlElement GetChild(XmlElement parent, string tag, string name, bool create)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                // Only direct children are searched and the first match wins, so later elements
                // with the same name are never read or written. GetAttribute returns "" when the
                // name attribute is absent.
                if (node is XmlElement && node.Name == tag && ((XmlElement)node).GetAttribute("name") == name)
                    return (XmlElement)node;
            }
            if (!create)
                return null;

            XmlElement child = parent.OwnerDocument.CreateElement(tag);
            child.SetAttribute("name", name);
            parent.AppendChild(child);
            return child;
        }
    }
}
