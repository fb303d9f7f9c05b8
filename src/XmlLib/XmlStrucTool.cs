/*
 * Reads and edits XML in which items are elements carrying a name attribute, with child elements
 * that hold their values. Struc runs XPath queries formed as "//" + path, so a match can sit at
 * any depth below the root. Attributes loads a structure file from disk on every call, lists the
 * item names with GetNodeNameList, and then reads each value by building the path
 * item[@name='…']/child for GetNodeContent. Colors uses the same lookups on an XML string to read
 * a column's color.
 */
using System;
using System.IO;
using System.Xml;


namespace XmlLib
{
    /// <summary>
    /// Cette classe abrite des procédures pour la lecture et modification de XML dont la structure est disponible dans un fichier XML. 
    /// </summary>
    public static class Struc
    {
        #region GetNodeNameList
        public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)
        {
            string _list = string.Empty;
            XmlNodeList _xmlNodeList;

            // SelectNodes returns an empty list rather than null when nothing matches, so the
            // Count test is enough.
            _xmlNodeList = AObjXml.DocumentElement.SelectNodes("//" + APath);
            if (_xmlNodeList.Count > 0)
            {
                for (int i = 0; i <= _xmlNodeList.Count - 1; i++)
                {
                    if (_list != string.Empty) _list += "\n";

                    _list += _xmlNodeList.Item(i).Attributes["name"].Value;
                }
            }

            // Null both when no node matched and when every name attribute was empty.
            if (_list != string.Empty) return _list.Split('\n');
            else return null;
        }
        #endregion GetNodeNameList

        #region GetNodeContent
        public static string GetNodeContent(XmlDocument AObjXml, string APath)
        {
            string _nodeContent = string.Empty;

            XmlNode _xmlNode;
            string _xPath = "//" + APath;

            // Only the first match in document order is used.
            _xmlNode = AObjXml.DocumentElement.SelectSingleNode(_xPath);
            if (_xmlNode != null)
            {
                _nodeContent = _xmlNode.InnerXml;
            }

            // Content stored as escaped markup is returned with real angle brackets. Other
            // entities such as &amp; stay escaped. A missing node gives an empty string.
            _nodeContent = _nodeContent.Replace("&lt;", "<").Replace("&gt;", ">");

            return _nodeContent;
        }
        #endregion GetNodeContent

        #region SetNodeContent
        public static void SetNodeContent(XmlDocument aObjXml, string aPath, string adata)
        {
            XmlNode _xmlNode;
            string _xPath = "//" + aPath;

            _xmlNode = aObjXml.DocumentElement.SelectSingleNode(_xPath);
            if (_xmlNode != null)
            {
                // The InnerXml setter parses adata as markup and replaces all children of the
                // node. A string that is not a well-formed fragment throws XmlException. When no
                // node matches, nothing changes.
                _xmlNode.InnerXml = adata;
            }
        }
        #endregion SetNodeContent
    }

    public static class Attributes
    {
        #region GetList
        public static string[] GetList(string aXmlStrucFileName, string aPath, string aAttributeName)
        {
            string _list = string.Empty;

            XmlDocument _objXml = new XmlDocument();
            _objXml.Load(aXmlStrucFileName);

            string[] _nodeNameList = Struc.GetNodeNameList(_objXml, aPath);
            if (_nodeNameList == null) return null;
            // The _first flag, unlike a check on _list, keeps a slot for empty contents. With
            // names A and B holding "" and "x", the text is "\nx", which splits to ["", "x"]. A
            // single item with empty content still yields null.
            bool _first = true;
            foreach (string _nodename in _nodeNameList)
            {
                if (!_first) _list += "\n";
                _first = false;

                _list += Struc.GetNodeContent(_objXml, aPath + "[@name='" + _nodename + "']/" + aAttributeName);
            }

            if (_list != string.Empty) return _list.Split('\n');
            else return null;
        }
        #endregion GetList

        #region  GetDataName
        /// <summary>
        /// Reverse lookup: returns the name of the item whose child content equals aContent. The
        /// last match wins, and an empty string means no match or no items.
        /// </summary>
        public static string GetDataName(string aXmlStrucFileName, string aPath, string aAttributeName, string aContent)
        {
            string _name = string.Empty;

            XmlDocument _objXml = new XmlDocument();
            _objXml.Load(aXmlStrucFileName);

            string[] _nodeNameList = Struc.GetNodeNameList(_objXml, aPath);
            if (_nodeNameList == null) return _name;
            foreach (string _nodename in _nodeNameList)
            {
                if ( aContent == Struc.GetNodeContent(_objXml, aPath + "[@name='" + _nodename + "']/" + aAttributeName))
                   _name = _nodename;
            }

            return _name;
        }
        #endregion GetDataName

        #region  GetContentFromDataName
        public static string GetContentFromDataName(string aXmlStrucFileName, string aPath, string aDataName, string aAttributeName)
        {
            string _content = string.Empty;

            XmlDocument _objXml = new XmlDocument();
            _objXml.Load(aXmlStrucFileName);

            // Returns an empty string when the item or its child element is missing, because
            // GetNodeContent returns empty for a missing node.
            _content = Struc.GetNodeContent(_objXml, aPath + "[@name='" + aDataName + "']/" + aAttributeName);

            return _content;
        }
        #endregion GetContentFromDataName
    }

    public static class Colors
    {
        #region Get
        /// <summary>
        /// Returns true and sets _Color only when the named Column has non-empty Data content. In
        /// every other case _Color keeps its incoming value and the result is false.
        /// </summary>
        public static bool Get(string _XmlString, string _Name, ref System.Drawing.Color _Color)
        {
            bool _return = false;

            // The substring test skips parsing for strings that cannot hold any Column element.
            if (_XmlString != string.Empty && _XmlString.IndexOf("Column") > -1)
            {
                System.Xml.XmlDocument _objXml = new System.Xml.XmlDocument();
                _objXml.Load(new XmlTextReader(new StringReader(_XmlString)));

                if (Struc.GetNodeNameList(_objXml, "Columns/Column") != null)
                {
                    String _colorstr = Struc.GetNodeContent(_objXml, "Columns/Column[@name='" + _Name + "']/Data");
                    if (_colorstr != "")
                    {
                        // The Data text is handed as is to GfxLib.Colors.ARGBStringToColor for
                        // conversion.
                        _Color = GfxLib.Colors.ARGBStringToColor(_colorstr);
                        _return = true;
                    }
                }
            }

            return _return;
        }
        #endregion Get
    }
}
