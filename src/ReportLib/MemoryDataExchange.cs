/*
 * Builds an in-memory XML document with a declaration and a Reports root. Callers add Report
 * elements by name, then add child nodes inside a report or inside one of its DataSet or
 * XmlDataSet elements. Report names are lowercased on insert and on lookup, while data set names
 * must match exactly. A lookup that finds no target adds nothing. The result is read with
 * XmlToString or written with SaveToFile.
 */
using System;
using System.Linq;
using System.Xml;

namespace ReportLib
{
  //***********************************
  // Classe d'échange de données XML pour les rapports
  //***********************************
  public class MemoryDataExchange : IDisposable
  {
    private bool m_Disposed = false;

    private XmlDocument objXml = new XmlDocument();
    private XmlElement RootNode;

    //-------------------------------
    public MemoryDataExchange()
    {
      XmlDeclaration objXmlDec;

      objXmlDec = objXml.CreateXmlDeclaration("1.0", "utf-8", null);
      objXml.InsertBefore(objXmlDec, objXml.DocumentElement);

      RootNode = objXml.CreateElement("Reports");
      objXml.InsertAfter(RootNode, objXmlDec);
    }

    //-------------------------------
    private static String XPathLiteral(String AValue)
    {
      // Quotes a value as an XPath literal. A value with no single quotes is wrapped in them, one
      // with only single quotes gets double quotes, and otherwise concat() splices each quote back
      // in; It's "x" becomes concat('It', "'", 's "x"').
      if (AValue == null) AValue = "";
      if (!AValue.Contains("'"))
        return "'" + AValue + "'";
      if (!AValue.Contains("\""))
        return "\"" + AValue + "\"";
      return "concat('" + AValue.Replace("'", "', \"'\", '") + "')";
    }

    //-------------------------------
    public void AddReport(String AName)
    {
      XmlElement objReport = objXml.CreateElement("Report");
      objReport.SetAttribute("name", AName.ToLower());
      RootNode.AppendChild(objReport);
    }

    //-------------------------------
    public void AddInReport(String AReportName, String ANodeText, String ANodeName, String ANodeContent = "")
    {
      // SelectSingleNode returns the first Report with the lowercased name, so later Reports with
      // the same name are never reached.
      XmlNode objParentNode = objXml.DocumentElement.SelectSingleNode("//Report[@name=" + XPathLiteral(AReportName.ToLower()) + "]");
      if (objParentNode != null)
      {
        XmlElement objNode;

        objNode = objXml.CreateElement(ANodeText);
        objNode.SetAttribute("name", ANodeName);
        objParentNode.AppendChild(objNode);
        objNode.AppendChild(objXml.CreateTextNode(ANodeContent));
      }
    }

    //-------------------------------
    public void AddInDataSet(String AReportName, String ADataSetName, String ANodeText, String ANodeContent)
    {
      XmlNode objParentNode = objXml.DocumentElement.SelectSingleNode("//Report[@name=" + XPathLiteral(AReportName.ToLower()) + "]/DataSet[@name=" + XPathLiteral(ADataSetName) + "]");
      if (objParentNode != null)
      {
        XmlElement objNode = objXml.CreateElement(ANodeText);
        objParentNode.AppendChild(objNode);
        objNode.AppendChild(objXml.CreateTextNode(ANodeContent));
      }
    }

    //-------------------------------
    public void AddInXmlDataSet(String AReportName, String ADataSetName, String ANodeText, String ANodeContent)
    {
      XmlNode objParentNode = objXml.DocumentElement.SelectSingleNode("//Report[@name=" + XPathLiteral(AReportName.ToLower()) + "]/XmlDataSet[@name=" + XPathLiteral(ADataSetName) + "]");
      if (objParentNode != null)
      {
        XmlElement objNode = objXml.CreateElement(ANodeText);
        objParentNode.AppendChild(objNode);
        objNode.AppendChild(objXml.CreateTextNode(ANodeContent));
      }
    }

    //-------------------------------
    public string XmlToString()
    {
      return objXml.OuterXml;
    }

    //-------------------------------
    public void SaveToFile(String AFileName)
    {
      objXml.Save(AFileName);
    }

    //****************************************************************
    #region Implementation of IDispose
    ~MemoryDataExchange()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// Only records the disposed state; apart from managed XML objects, the class holds nothing to
    /// release.
    /// </summary>
    protected void Dispose(bool disposing)
    {
      if (!m_Disposed)
      {
        if (disposing)
        {
          GC.SuppressFinalize(this);
        }
        m_Disposed = true;
      }
    }
    #endregion
    //****************************************************************
  }
}
