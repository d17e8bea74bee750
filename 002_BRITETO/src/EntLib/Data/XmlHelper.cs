/*
 * Reads and edits one XML file by XPath, and builds or checks DataTable column sets from
 * DataSchemaColumn lists. A constructor fixes the file path, creates an empty file if none exists,
 * and loads the delete-error text into a static field shared by all instances. The path is FSC.xml
 * or Language.xml under the application's Config folder, or one the caller gives. Read, Insert,
 * Update and Delete each load the whole file, select one node with SelectSingleNode, change it and
 * save the file back, swallowing every error. The static DelXmlFile methods use the error text
 * from the last constructor run, so it stays empty until an instance has been made.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Collections.Generic;

namespace BRITETO.EntLib.Data
{
    /// <summary>
    /// Xml³Ö¾Ã»¯¹¤¾ßÀà
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// xmlÎÄ¼þÂ·¾¶
        /// </summary>
        private string strXmlFilePath;

        /// <summary>
        /// ¹¹Ôìº¯Êý(0=xmlFSC,1=xmlLANGUEGE)
        /// </summary>
        public XmlHelper(int index)
        {
            // ³õÊ¼»¯×ÊÔ´ÎÄ¼þ¶ÔÏó
            this.MessageFromResourcesMine();

            // Only 0 and 1 set a path. Any other index leaves it null, so File.Create below throws
            // and the catch keeps it null. Every later Read, Insert, Update or Delete then fails
            // inside its own catch.
            if (index == 0)
                strXmlFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";
            else if (index == 1)
                strXmlFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\Language.xml";

            // An empty file has no root element; Insert skips loading it so a first element can be
            // added, and the other methods fall back to their swallowed-error result.
            try
            {
                // File.Create needs the Config folder to exist; if it does not, the exception also
                // sets the path to null.
                if (!File.Exists(strXmlFilePath))
                {
                    // The stream is closed at once so the zero-length file is not held open during
                    // the later Load and Save calls.
                    FileStream fs = File.Create(strXmlFilePath);
                    fs.Close();
                }

            }
            catch
            {
                // A null path turns every later operation into its fallback: Read returns an empty
                // string and the writers change nothing.
                strXmlFilePath = null;
            }

        }

        /// <summary>
        /// ¹¹Ôìº¯Êý£¬³õÊ¼»¯XmlÎÄ¼þÂ·¾¶ pathÎªÍêÕûÂ·¾¶
        /// </summary>
        public XmlHelper(string Path)
        {
            // ³õÊ¼»¯×ÊÔ´ÎÄ¼þ¶ÔÏó
            this.MessageFromResourcesMine();

            // The path is used as given with no folder added, so a relative path resolves against
            // the process's current directory.
            strXmlFilePath = Path;

            try
            {
                if (!File.Exists(strXmlFilePath))
                {
                    FileStream fs = File.Create(strXmlFilePath);
                    fs.Close();
                }

            }
            catch
            {
                strXmlFilePath = null;
            }
        }

        /// <summary>
        /// É¾³ýXmlÎÄ¼þ
        /// </summary>
        public static void DelXmlFile()
        {
            // Always the FSC.xml path; the Language.xml file chosen by index 1 is not touched
            // here.
            string fileName = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";

            try
            {
                // A missing file is not an error; nothing happens.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch
            {
                // The message comes from the static field, which is an empty string unless a
                // constructor has run first; the caught exception is not attached.
                throw new Exception(strDelXmlFileErr);
            }
        }

        /// <summary>
        /// ¸ù¾ÝÖ¸¶¨µÄÂ·¾¶É¾³ýXmlÎÄ¼þ
        /// </summary>
        /// <param name="spath"></param>
        public static void DelXmlFile(string spath)
        {
            string fileName = spath;

            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch
            {
                throw new Exception(strDelXmlFileErr);
            }
        }

        /// <summary>
        /// ³õÊ¼»¯×ÊÔ´ÎÄ¼þ¶ÔÏó
        /// </summary>
        private void MessageFromResourcesMine()
        {
            // ´ÓAP_FSC_PRINTER_CONFIGUREResourceMine.resx¼ÓÔØ×ÊÔ´×Ö¶Î
            strDelXmlFileErr = BRITETO.Printer.PrinterConfigure.ResourceMine.DelXmlFileErr;
        }


        #region Xml²Ù×÷·½·¨

        ///<summary>
        ///¶ÁÈ¡xmlÎÄ¼þ£¬·µ»ØÖ¸¶¨¶ÎÂäµÄÌØÕ÷Öµ
        ///</summary>
        ///<param name="node">¶ÁÈ¡µÄ¶ÎÂä£»Èç£º"/book/chapter/font"</param>
        ///<param name="attribute">¶ÁÈ¡µÄ¶ÎÂäµÄÌØÕ÷Öµ£»Èç£ºid</param>
        public string Read(string node, string attribute)
        {
            // Stays empty on any failure, so an empty result cannot tell a missing node or
            // attribute from an empty value.
            string value = "";
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // Load throws on a zero-length file, which has no root element, and the catch then
                // returns the empty string.
                xDoc.Load(strXmlFilePath);
                // SelectSingleNode returns only the first match, or null when nothing matches.
                // Null makes the next line throw into the catch.
                XmlNode xNode = xDoc.SelectSingleNode(node);

                //µ±attribute=""Ê±£¬±íÊ¾¶ÁÈ¡µÄ¶ÎÂäInnerText£¬·ñÔò±íÊ¾¶ÁÈ¡µÄÊÇÖ¸¶¨¶ÎÂäÖ¸¶¨ÌØÕ÷Öµ
                value = (attribute.Equals("")) ? xNode.InnerText : xNode.Attributes[attribute].Value;
            }
            catch
            {
            }
            return value;
        }

        ///<summary>
        ///Ïò½ÚµãÖĞ²åÈëÐÂµÄ½ÚµãºÍÌØÕ÷
        ///</summary>
        ///<param name="node">²åÈëµÄ½Úµã£»Èç£º"/book/chapter"</param>
        ///<param name="element">Òª²åÈëµÄ¶ÎÂä£»Èç£º"font"</param>
        ///<param name="attribute">²åÈëµÄ²åÈëµÄ¶ÎÂäµÄÌØÕ÷</param>
        ///<param name="value">²åÈëµÄ¶ÎÂäµÄInnerText</param>  
        public void Insert(string node, string element, string attribute, string value)
        {
            // Save is the last step, so an error at any earlier step, such as a null or
            // non-element node, leaves the file as it was.
            try
            {
                XmlDocument xDoc = new XmlDocument();
                if (new FileInfo(strXmlFilePath).Length > 0)
                    xDoc.Load(strXmlFilePath);
                // With no match xNode is null, and both branches below throw before Save.
                XmlNode xNode = xDoc.SelectSingleNode(node);

                //µ±element="""Ê±£¬±íÊ¾ÒªÏò½ÚµãÖĞ²åÈëÌØÕ÷Öµ£¬·ñÔòÏò½ÚµãÖĞ²åÈëÐÂ½Úµã
                if (element.Equals(""))
                {
                    // With element and attribute both empty nothing changes, yet the document is
                    // still saved.
                    if (!(attribute.Equals("")))
                    {
                        // The cast fails for a node that is not an element, such as a selected
                        // attribute. SetAttribute adds the attribute or overwrites its value.
                        XmlElement xe = (XmlElement)xNode;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // The new element is always appended as the last child, so two identical
                    // Insert calls add two sibling elements rather than updating one.
                    XmlElement xElem = xDoc.CreateElement(element);
                    //µ±attributeÎª""Ê±£¬±íÊ¾²åÈëµÄÊÇInnerText
                    if (attribute.Equals("")) xElem.InnerText = value;
                    //·ñÔòÏò½ÚµãÖĞ²åÈëÐÂÌØÕ÷
                    else xElem.SetAttribute(attribute, value);

                    xNode.AppendChild(xElem);
                }
                // Save rewrites the whole file from the in-memory document.
                xDoc.Save(strXmlFilePath);
            }
            catch
            {

            }
        }

        ///<summary>
        ///¸üÐÂXmlÎÄ¼þ
        ///</summary>
        ///<param name="node">Òª¸üÐÂµÄ½Úµã£»Èç£º"/book/font"</param>
        ///<param name="attribute">Òª¸üÐÂµÄ½µãµÄÖ¸¶¨ÌØÕ÷Öµ£»Èç£ºid</param>
        ///<param name="value">¸üÐÂºóµÄÌØÕ÷ÖµµÄInnerText </param>
        public void Update(string node, string attribute, string value)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(strXmlFilePath);
                XmlNode xNode = xDoc.SelectSingleNode(node);
                // Update never creates nodes. A missing node gives null here and the assignment
                // below throws; a non-element node fails this cast; either way nothing is saved.
                XmlElement xe = (XmlElement)xNode;
                //µ±attribute=""Ê±£¬±íÊ¾¸üĞÂ½ÚµãµÄInnerText£¬·ñÔò±íÊ¾¸üĞÂ½ÚµãÖ¸¶¨µÄÌØÕ÷Öµ
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                // Reached only after the change succeeded. With an empty attribute, the element's
                // child nodes were all replaced by one text node.
                xDoc.Save(strXmlFilePath);
            }
            catch
            {
            }

        }

        ///<summary>
        ///É¾³ý½Úµã»òÊôĞÔ
        ///</summary>
        ///<param name="node">É¾³ýµÄ½Úµã£»Èç£º"/book/font"</param>
        ///<param name="attribute">É¾³ýµÄ½Úµã»òÊôĞÔ</param>
        public void Delete(string node, string attribute)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // Load throws on a zero-length file, so Delete does nothing until the file has a
                // root element.
                xDoc.Load(strXmlFilePath);
                XmlNode xNode = xDoc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xNode;
                //µ±attribute=""Ê±£¬±íÊ¾É¾³ý½Úµã£¬·ñÔò±íÊ¾É¾³ý£¬Ö¸¶¨½ÚµãÇ×ÊÔÓÅ
                if (attribute.Equals(""))
                {
                    // Removing through ParentNode works for the root element too, whose parent is
                    // the document; the document node itself has no parent and throws here.
                    xNode.ParentNode.RemoveChild(xNode);
                }
                else
                    xe.RemoveAttribute(attribute);

                // RemoveAttribute on an absent attribute changes nothing, but the file is still
                // saved.
                xDoc.Save(strXmlFilePath);
            }
            catch
            {

            }
        }

        #endregion

        #region

        /// <summary>
        /// Only Name is applied, so every column gets the default string type and Type and Length
        /// are not used. A duplicate name throws from Columns.Add uncaught, and an empty sequence
        /// gives a table with no columns.
        /// </summary>
        public static void CreateDataTableWithStringType(out DataTable dt, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            dt = new DataTable();

            DataColumn dc;
            foreach (DataSchemaColumn DataSchemaColumn in DataSchemaColumns)
            {
                dc = new DataColumn(DataSchemaColumn.Name);
                dt.Columns.Add(dc);
            }
        }

        /// <summary>
        /// ÑéÖ¤DataTable×Ö¶ÎÃû³ÆÕıÈ·ĞÔ 
        /// </summary>
        public static bool VerifyDataTableWithStringType(DataTable dtPorts, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            int n = 0;
            foreach (DataSchemaColumn DataSchemaColumn in DataSchemaColumns)
            {
                // Returns false at the first listed name the table lacks. Extra table columns are
                // ignored, and an empty list returns true.
                if (!dtPorts.Columns.Contains(DataSchemaColumn.Name))
                {
                    return false;
                }
                n++;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Static, so one value is shared by every instance and by the static methods; each
        /// constructor overwrites it from the resource.
        /// </summary>
        private static string strDelXmlFileErr = "";
    }
}
