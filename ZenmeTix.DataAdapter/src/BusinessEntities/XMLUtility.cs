/*
 * Builds XmlDocuments in a dataroot/table/field shape, where each field element holds name, type
 * and value children as text. createXMLFromDataset gets its document from createDoc and writes one
 * field for every cell of one DataTable. appendFieldElement adds a single field of the same shape
 * under any node already inside a document. The get*Type methods return .NET type names as strings
 * in the same form that a column's DataType.ToString() writes, so hand-added fields carry type
 * text that matches generated ones.
 */
using System;
using System.Data;
using System.Xml;

namespace ZenmeTix.BusinessEntities
{

        /////////////////////////////////////////////////////////////////////////////
        /// XMLUtility
        ///
        /// <summary>
        /// Some simple utility methods (etc) that are helpful when using XML.
        /// </summary>
        /////////////////////////////////////////////////////////////////////////////
        public class XMLUtility
        {
            /// <summary>
            /// Gives the text a caller can pass as the type argument of appendFieldElement; e.g. a
            /// string column in createXMLFromDataset produces the same System.String.
            /// </summary>
            public static String getStringType()
            {
                return "System.String";
            }
            public static String getDoubleType()
            {
                return "System.Double";
            }
            public static String getInt32Type()
            {
                return "System.Int32";
            }
            public static String getDateTimeType()
            {
                return "System.DateTime";
            }
            public static String getBooleanType()
            {
                return "System.Boolean";
            }

            ///<summray>
            /// Creates a valid xml doc in the format
            /// <dataroot><br>
            /// &#160;&#160;&lt;table&gt;<br>
            /// &#160;&#160;&#160;&#160; &lt;field&gt;<br>
            /// &#160;&#160;&#160;&#160;&#160;&#160; &lt;name&gt;...&lt;/name&gt;<br>
            ///  &#160;&#160;&#160;&#160;&#160;&#160;&lt;type&gt;...&lt;/type&gt;<br>
            ///  &#160;&#160;&#160;&#160;&#160;&#160;&lt;value&gt;...&lt;/value&gt;<br>
            ///  &#160;&#160;&#160;&#160;&#160;&#160;...<br>
            ///  &#160;&#160;&#160;&#160;&lt;/field&gt;<br>
            ///  &#160;&#160;&#160;...<br>
            ///  &#160;&#160;&lt;/table&gt;<br>
            ///  ...<br>
            ///  &#160;&#160;&lt;table&gt;<br>
            ///  &#160;&#160;&#160;&#160;&hellip;<br>
            ///  &#160;&#160;&lt;/table&gt;<br>
            /// &lt;/dataroot>
            ///</summary>
            ///<parm1>DataSet containing table of values</parm1>
            ///<parm2>Name of table to load into xml doc</parm2>
            ///<retrun>Result xmldoc</retrun>
            public static XmlDocument createXMLFromDataset(DataSet ds, String tableName)
            {
                // DataSet.Tables[name] returns null when no table has that name, so the Rows
                // access below then throws; tableName must name a table in ds.
                DataTable dt = ds.Tables[tableName];
                // createDoc returns null if the XmlDocument constructor throws, and CreateElement
                // on the next line then needs a real document.
                XmlDocument xmlResultDoc = createDoc();

                XmlElement xmlRoot = xmlResultDoc.CreateElement("dataroot");
                xmlResultDoc.AppendChild(xmlRoot);

                // Every row goes into this one table element, so row boundaries are not marked:
                // with 3 rows of 5 columns, 15 field elements follow one another inside it.
                XmlElement xmlTable = xmlResultDoc.CreateElement("table");
                xmlRoot.AppendChild(xmlTable);

                // Rows form the outer loop and columns the inner one, so fields appear row by row
                // in column order: with columns A and B and two rows the sequence is A, B, A, B,
                // and the column name and type are repeated for each row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        XmlElement xmlField = xmlResultDoc.CreateElement("field");
                        xmlTable.AppendChild(xmlField);
                        XmlElement xmlName = xmlResultDoc.CreateElement("name");
                        xmlName.InnerText = dt.Columns[j].ColumnName;
                        XmlElement xmlType = xmlResultDoc.CreateElement("type");
                        // DataType.ToString() gives the full type name, e.g. System.Int32 for an
                        // integer column, the same text getInt32Type returns.
                        xmlType.InnerText = dt.Columns[j].DataType.ToString();
                        XmlElement xmlValue = xmlResultDoc.CreateElement("value");
                        // A DBNull cell becomes an empty string here, and numbers and dates are
                        // formatted with the current culture, so the value text can differ between
                        // machines.
                        xmlValue.InnerText = dr[j].ToString();

                        xmlField.AppendChild(xmlName);
                        xmlField.AppendChild(xmlType);
                        xmlField.AppendChild(xmlValue);
                    }
                }
                return xmlResultDoc;
            }

            ///<summray>
            /// Helper method for creating an XmlDocument without exceptions
            ///</summary>
            public static XmlDocument createDoc()
            {
                // Starting from null makes any exception from the constructor end in a null return
                // rather than propagate.
                XmlDocument xmlDoc = null;
                try
                {
                    xmlDoc = new XmlDocument();
                }
                catch (Exception)
                {
                }

                return xmlDoc;
            }

            public static XmlElement appendFieldElement(XmlNode node, String type, String tagName, String data)
            {
                // Turning null into an empty string keeps the value element present in every
                // field, just empty.
                if (data == null)
                {
                    data = "";
                }
                // Elements must be created by the document that owns node, so this takes node's
                // OwnerDocument. An XmlDocument itself has a null OwnerDocument, so node has to be
                // a node inside a document, such as the dataroot or a table element.
                XmlDocument doc = node.OwnerDocument;

                XmlElement xmlField = doc.CreateElement("field");
                // The field is attached before its children are filled in. The children then
                // follow the same name, type, value order that createXMLFromDataset uses.
                node.AppendChild(xmlField);
                XmlElement xmlName = doc.CreateElement("name");
                xmlName.InnerText = tagName;
                XmlElement xmlType = doc.CreateElement("type");
                xmlType.InnerText = type;
                XmlElement xmlValue = doc.CreateElement("value");
                xmlValue.InnerText = data;

                xmlField.AppendChild(xmlName);
                xmlField.AppendChild(xmlType);
                xmlField.AppendChild(xmlValue);

                // Returning the new field lets the caller keep working on it without searching
                // node's children.
                return xmlField;
            }
        }
}
