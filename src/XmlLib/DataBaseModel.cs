/*
 * Each method reads an XML string into a fresh DataSet, works only on the table named DATAFIELDS,
 * and disposes the DataSet before returning. No state is kept between calls, so every call parses
 * the text again. The list methods join the matching values with newlines and then split them,
 * returning null rather than an empty array when nothing matched. SetData is the only method that
 * produces new XML; the others just read or test values.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace XmlLib
{
   public static class DataBaseModel
    {
        #region GetDataList
        public static string[] GetDataList(string aXmlDataModel, string aData)
        {
            // Passing empty group and validity strings turns both filters off, so every row's
            // aData column is returned.
            return GetDataList(aXmlDataModel, aData, "" , "");
        }
        #endregion GetDataList

        #region GetDataList
        /// <summary>
        /// A row is kept when its "Group" column equals aGroup exactly and the column named by
        /// aValidity converts to true. For example, with aGroup "A" and aValidity "Visible", a row
        /// with Group "A" and Visible "true" adds its aData value. An empty aGroup or aValidity
        /// skips that test.
        /// </summary>
        public static string[] GetDataList(string aXmlDataModel, string aData, string aGroup, string aValidity)
        {
            string _list = string.Empty;
            DataSet  _spDataSet = new DataSet();

            _spDataSet.ReadXml(new XmlTextReader(new StringReader(aXmlDataModel)));

            for (int i = 0; i <= _spDataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (aGroup == "" || ( aGroup != "" && _spDataSet.Tables["DATAFIELDS"].Rows[i]["Group"].ToString() == aGroup))
                  if (aValidity == "" || (aValidity != "" && Convert.ToBoolean(_spDataSet.Tables["DATAFIELDS"].Rows[i][aValidity])))
                  {
                    // The separator goes before every entry except the first, so the string has no
                    // leading newline.
                    if (_list != string.Empty) _list += "\n";

                    _list += _spDataSet.Tables["DATAFIELDS"].Rows[i][aData].ToString();
                  }
            }

            _spDataSet.Dispose();

            if (_list != string.Empty) return _list.Split('\n');
            else return null;
        }
        #endregion GetDataList

        #region GetAliasList
        /// <summary>
        /// Compares the _Attribute column to _Value after upper-casing both, so the match ignores
        /// case. Each matching row contributes its "Name" column. An empty model string is not
        /// parsed and gives null.
        /// </summary>
        public static string[] GetAliasList(string _XmlDataModel, string _Attribute, string _Value)
        {
            String _list = string.Empty;
            String [] _arraystr;

            if (_XmlDataModel != string.Empty)
            {
                DataSet _spDataSet = new DataSet();

                _spDataSet.ReadXml(new XmlTextReader(new StringReader(_XmlDataModel)));

                for (int i = 0; i <= _spDataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
                {
                    if (_spDataSet.Tables["DATAFIELDS"].Rows[i][_Attribute].ToString().ToUpper() == _Value.ToUpper())
                    {
                        if (_list != string.Empty) _list += "\n";
                        _list += _spDataSet.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
                    }
                }

                _spDataSet.Dispose();
            }
            if (_list != string.Empty)
            {
                _arraystr = _list.Split('\n');
                return _arraystr;
            }
            else
                return null;
        }
        #endregion GetAliasList

        #region SetData
        public static string SetData(string aXmlFieldsList, int aIndex, string aColumnName, string aData)
        {
            string strXml = "";

            DataSet _spDataSet = new DataSet();
            _spDataSet.ReadXml(new XmlTextReader(new StringReader(aXmlFieldsList)));

            // The row index is zero-based, and an index outside the table throws.
            _spDataSet.Tables["DATAFIELDS"].Rows[aIndex][aColumnName] = aData;

            // The renames make the root element "DataSet" and the first table "DATAFIELDS" in the
            // written XML, whatever names were read.
            _spDataSet.DataSetName = "DataSet";
            _spDataSet.Tables[0].TableName = "DATAFIELDS";

            MemoryStream MemStream = new MemoryStream();
            // WriteSchema puts an inline xs:schema in the output, so the next ReadXml gets the
            // column definitions back along with the data.
            _spDataSet.WriteXml(new XmlTextWriter(MemStream, Encoding.UTF8), XmlWriteMode.WriteSchema);

            // The stream must be rewound after writing, or ReadToEnd starts at the end and returns
            // nothing.
            MemStream.Position = 0;
            strXml = new StreamReader(MemStream).ReadToEnd();
            MemStream.Dispose();

            _spDataSet.Dispose();

            return strXml;
        }
        #endregion SetData

        #region GetData
        public static string GetData(string aXmlFieldsList, int aIndex, string aColumnName)
        {
            string strValue = "";

            DataSet _spDataSet = new DataSet();
            _spDataSet.ReadXml(new XmlTextReader(new StringReader(aXmlFieldsList)));

            // A DBNull cell becomes an empty string through ToString.
            strValue = _spDataSet.Tables["DATAFIELDS"].Rows[aIndex][aColumnName].ToString();

            _spDataSet.Dispose();

            return strValue;
        }
        #endregion GetData

        #region GetData
        /// <summary>
        /// Works as a translation lookup. It finds rows whose aQueryAttribute column equals aValue
        /// and returns their aResultAttribute column. The loop does not stop, so the last match
        /// wins. With no match the input aValue itself comes back, for example "X" stays "X".
        /// </summary>
        public static string GetData(string aXmlFieldsList, string aQueryAttribute, string aResultAttribute, string aValue)
        {
            string strValue = aValue;

            DataSet _spDataSet = new DataSet();
            _spDataSet.ReadXml(new XmlTextReader(new StringReader(aXmlFieldsList)));

            for (int i = 0; i <= _spDataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (_spDataSet.Tables["DATAFIELDS"].Rows[i][aQueryAttribute].ToString() == aValue )
                       strValue = _spDataSet.Tables["DATAFIELDS"].Rows[i][aResultAttribute].ToString();
            }

            _spDataSet.Dispose();

            return strValue;
        }
        #endregion GetData

        #region Exist
        /// <summary>
        /// A case-sensitive exact match on the "Name" column, giving the same result as DataExist
        /// with the attribute "Name".
        /// </summary>
        public static bool Exist(string _XmlFieldsList, string _Name)
        {
            bool _exist = false;

            DataSet _spDataSet = new DataSet();
            _spDataSet.ReadXml(new XmlTextReader(new StringReader(_XmlFieldsList)));

            for (int i = 0; i <= _spDataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (_spDataSet.Tables["DATAFIELDS"].Rows[i]["Name"].ToString() == _Name)
                    _exist = true;
            }

            _spDataSet.Dispose();

            return _exist;
        }
        #endregion Exist

        #region DataExist
        /// <summary>
        /// True when any row's aAttribute column, as text, equals aValue exactly.
        /// </summary>
        public static bool DataExist(string aXmlFieldsList, string aAttribute, string aValue)
        {
            bool _exist = false;

            DataSet _spDataSet = new DataSet();
            _spDataSet.ReadXml(new XmlTextReader(new StringReader(aXmlFieldsList)));

            for (int i = 0; i <= _spDataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (_spDataSet.Tables["DATAFIELDS"].Rows[i][aAttribute].ToString() == aValue)
                    _exist = true;
            }

            _spDataSet.Dispose();

            return _exist;
        }
        #endregion DataExist
    }
}
