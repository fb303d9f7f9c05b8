/*
 * Reads settings XML passed in as strings. The DATAFIELDS overloads hand straight to
 * DataBaseModel, while the column overloads parse the text with Load and then find Column elements
 * by their name attribute through XPath. Each call parses the string again, so nothing is kept
 * between calls.
 */
using System.IO;
using System.Xml;

namespace XmlLib
{
    /// <summary>
    /// Lecture d'un modèle DATAFIELDS (comme DataBaseModel) ou d'une liste de colonnes
    /// &lt;Column name='...'&gt;&lt;Value&gt;...&lt;/Value&gt;&lt;/Column&gt;.
    /// </summary>
    public static class DataModel
    {
        public static bool DataExist(string aXmlFieldsList, string aAttribute, string aValue)
        {
            return DataBaseModel.DataExist(aXmlFieldsList, aAttribute, aValue);
        }

        public static string GetData(string aXmlFieldsList, string aQueryAttribute, string aResultAttribute, string aValue)
        {
            return DataBaseModel.GetData(aXmlFieldsList, aQueryAttribute, aResultAttribute, aValue);
        }

        /// <summary>
        /// Same test as ColumnNameExist. The overload is chosen by argument count: two strings
        /// here, against three for the DATAFIELDS form.
        /// </summary>
        public static bool DataExist(string aXmlColumns, string aColumnName)
        {
            return ColumnNameExist(aXmlColumns, aColumnName);
        }

        public static bool ColumnNameExist(string aXmlColumns, string aColumnName)
        {
            XmlDocument lDoc = Load(aXmlColumns);
            // The leading // matches a Column at any depth, not only directly under the root.
            return lDoc.DocumentElement.SelectSingleNode("//Column[@name='" + aColumnName + "']") != null;
        }

        /// <summary>
        /// Contenu de l'élément aData de la colonne aColumnName, vide si absent.
        /// </summary>
        public static string GetData(string aXmlColumns, string aColumnName, string aData)
        {
            return Struc.GetNodeContent(Load(aXmlColumns), "Column[@name='" + aColumnName + "']/" + aData);
        }

        private static XmlDocument Load(string aXml)
        {
            XmlDocument lDoc = new XmlDocument();
            // With no resolver, external DTDs or entities named in the text are not fetched.
            // Malformed text makes Load throw XmlException.
            lDoc.Load(new XmlTextReader(new StringReader(aXml)) { XmlResolver = null });
            return lDoc;
        }
    }
}
