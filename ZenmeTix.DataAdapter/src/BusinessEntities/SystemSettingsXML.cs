/*
 * Converts the general settings of a SystemSettingsBE to and from an XML string. SetXMLDocument
 * writes a Settings root with one SettingsGenerell element that holds one child per value.
 * FillSettings walks the same two-level shape back and parses each known child into the object it
 * was given. A value round-trips only if both methods use exactly the same element name, including
 * case. FillSettings changes and returns the passed object, so any value missing from the XML
 * keeps whatever the caller had already set.
 */
using System;
using System.Xml;

namespace ZenmeTix.BusinessEntities
{
    public class SystemSettingsXML
    {
        /// <summary>
        /// Reads in document order and stops at the first failure: values read before it stay set,
        /// and later ones keep their old values, with no error reported. For example, if LocationX
        /// holds "abc", the update-check values and LetzterSkin stay read, while LocationX and
        /// everything after it are unchanged.
        /// </summary>
        public static SystemSettingsBE FillSettings(string settings,SystemSettingsBE _systemSettingsBE)
        {
            try
            {
                //   Load the Xml document into an XmlDocument object.
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the markup is
                // loaded.
                doc.XmlResolver = null;
                doc.CreateXmlDeclaration("1.0", "utf-16", null);
                doc.InnerXml = settings;
                // The first child must be the root element as written by SetXMLDocument. If the
                // string starts with an XML declaration, FirstChild is that declaration, which has
                // no children, so nothing is read.
                XmlNode currentNode = doc.FirstChild;
                if (currentNode.HasChildNodes)
                {
                    // The explicit XmlElement type in the foreach casts each child. A text or
                    // comment node at this level throws InvalidCastException, which the catch
                    // below swallows.
                    foreach (XmlElement node2 in currentNode.ChildNodes)
                    {

                        foreach (XmlElement node3 in node2.ChildNodes)
                        {
                            //'********************************************************
                            //'************ SETTINGS GENERELL *************************
                            //'********************************************************
                            #region '+  SETTINGS GENERELL +---------------------------------------------------------------
                            if (string.Compare(node2.Name, "SettingsGenerell", false) == 0)
                            {
                                if (string.Compare(node3.Name, "AutomaticUpdateCheck", false) == 0)
                                {
                                    // Int32.Parse throws on empty or non-numeric text, which ends
                                    // the read through the catch.
                                    _systemSettingsBE.SetGenerell.AutomaticUpdateCheck = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "UpdateCheckDayIntervall", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = Int32.Parse(node3.InnerText);
                                }

                                // The skin name is taken as raw text with no parsing, so this step
                                // cannot fail.
                                if (string.Compare(node3.Name, "LetzterSkin", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.LetzterSkin = node3.InnerText;
                                }

                                if (string.Compare(node3.Name, "LocationX", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.LocationX = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "LocationY", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.LocationY = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "SizeHeight", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.SizeHeight = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "SizeWidth", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.SizeWidth = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "WindowState", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.WindowState = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "WarnOnDelete", false) == 0)
                                {
                                    _systemSettingsBE.SetGenerell.WarnOnDelete = Int32.Parse(node3.InnerText);
                                }
                                if (string.Compare(node3.Name, "LastUpdateCheck", false) == 0)
                                {
                                    // DateTime.Parse reads the text with the current culture. This
                                    // matches the culture-dependent ToString used when
                                    // SetXMLDocument writes the value.
                                    _systemSettingsBE.SetGenerell.LastUpdateCheck = DateTime.Parse(node3.InnerText);
                                }
                            }
                            #endregion
                        }
                    }
                }
                // Returns the same instance that was passed in, not a copy.
                return _systemSettingsBE;
            }
            catch
            {
                // If there is an error, skip it and return the settings read so far
                return _systemSettingsBE;
            }

        }

        /// <summary>
        /// Builds the document from scratch on every call and writes every SetGenerell value, so
        /// the stored XML always replaces the whole general group.
        /// </summary>
        public static string SetXMLDocument(SystemSettingsBE systemSettingsBE)
        {
            XmlDocument xmlDoc = XMLUtility.createDoc();
            xmlDoc.CreateXmlDeclaration("1.0", "utf-16", null);

            //Create and insert the root element.
            XmlElement root = xmlDoc.CreateElement("Settings");
            xmlDoc.AppendChild(root);

            //Create and insert the child element.

            #region == SETTINGS GENERELL == --------------------------------------------------------------------------------------------------------
            XmlElement child1 = xmlDoc.CreateElement("SettingsGenerell");
            root.AppendChild(child1);

            // An empty namespace URI gives plain element names, which is what FillSettings
            // compares against.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, "AutomaticUpdateCheck", "");
            node.InnerText = systemSettingsBE.SetGenerell.AutomaticUpdateCheck.ToString();
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "UpdateCheckDayIntervall", "");
            node.InnerText = systemSettingsBE.SetGenerell.UpdateCheckDayIntervall.ToString();
            child1.AppendChild(node);


            node = xmlDoc.CreateNode(XmlNodeType.Element, "LetzterSkin", "");
            node.InnerText = systemSettingsBE.SetGenerell.LetzterSkin;
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "LocationX", "");
            node.InnerText = systemSettingsBE.SetGenerell.LocationX.ToString();
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "LocationY", "");
            node.InnerText = systemSettingsBE.SetGenerell.LocationY.ToString();
            child1.AppendChild(node);

            // SizeWidth is written before SizeHeight, while FillSettings checks them in the other
            // order. Order does not matter because each child is matched by name.
            node = xmlDoc.CreateNode(XmlNodeType.Element, "SizeWidth", "");
            node.InnerText = systemSettingsBE.SetGenerell.SizeWidth.ToString();
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "SizeHeight", "");
            node.InnerText = systemSettingsBE.SetGenerell.SizeHeight.ToString();
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "WindowState", "");
            node.InnerText = systemSettingsBE.SetGenerell.WindowState.ToString();
            child1.AppendChild(node);


            node = xmlDoc.CreateNode(XmlNodeType.Element, "WarnOnDelete", "");
            node.InnerText = systemSettingsBE.SetGenerell.WarnOnDelete.ToString();
            child1.AppendChild(node);

            node = xmlDoc.CreateNode(XmlNodeType.Element, "LastUpdateCheck", "");
            // The default DateTime.ToString format follows the current culture. This is the text
            // DateTime.Parse reads back.
            node.InnerText = systemSettingsBE.SetGenerell.LastUpdateCheck.ToString();
            child1.AppendChild(node);

            #endregion

            // This string is what SystemDA stores in the SETTINGS column.
            return xmlDoc.InnerXml;
        }
    }
}
