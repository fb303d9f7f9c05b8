/*
 * Builds XML text by plain string concatenation, with each method returning one piece ending in
 * CRLF. The pieces form well-formed XML only when joined in order: OpenDataSet first, CloseDataSet
 * last, each Open call matched by its Close, and field elements placed inside a table element.
 * Nothing is escaped, so names and values go into the output exactly as given.
 */
using System;
using System.Data;

namespace XmlConfigLib
{
   
    public class XmlString
    {
        #region DataSet
        public static string OpenDataSet()
        {
            return "<?xml version='1.0'?>\r\n<DataSet>\r\n";
        }

        public static string CloseDataSet()
        {
            return "</DataSet>";
        }
        #endregion DataSet

        #region Schema
        /// <summary>
        /// The xs:choice with minOccurs 0 and maxOccurs unbounded lets any number of table elements
        /// appear in any order. Table element declarations go between this piece and CloseSchema.
        /// </summary>
        public static string OpenSchema()
        {
            return "<xs:schema id='DataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>\r\n" +
                   "<xs:element name='DataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>\r\n" +
                   "<xs:complexType>\r\n" +
                   "<xs:choice minOccurs='0' maxOccurs='unbounded'>\r\n";
        }

        public static string CloseSchema()
        {
            return "</xs:choice>\r\n" +
                   "</xs:complexType>\r\n" +
                   "</xs:element>\r\n" +
                   "</xs:schema>\r\n";
        }
        #endregion SCHEMA

        #region TABLE
        public static string OpenTable(string aTableName)
        {
            return "<" + aTableName + ">\r\n";
        }
        public static string CloseTable(string aTableName)
        {
            return "</" + aTableName + ">\r\n";
        }
        #endregion TABLE

        #region SetData
        public static string SetData(string aFieldName, string aValue)
        {
            return "<" + aFieldName + ">" + aValue + "</" + aFieldName + ">\r\n";
        }
        public static string SetData(string aFieldName, decimal aValue)
        {
            // The "0.00" format rounds to two decimals in the current culture, and the Replace
            // turns a comma decimal separator into a dot. For example, 3.456 becomes "3,46" in a
            // comma culture and then "3.46".
            return "<" + aFieldName + ">" + aValue.ToString("0.00").Replace(",",".") + "</" + aFieldName + ">\r\n";
        }
        public static string SetData(string aFieldName, bool aValue)
        {
            // Boolean.ToString gives "True" or "False".
            return "<" + aFieldName + ">" + aValue.ToString() + "</" + aFieldName + ">\r\n";
        }
        #endregion SetData
    }
}
